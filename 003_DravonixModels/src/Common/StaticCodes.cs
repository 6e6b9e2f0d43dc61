/*
 * Holds one code entry with its code type, an optional parent code and description text.
 */
namespace Dravonix.Models.Common
{
    public class StaticCodes
    {
        public string CodeType { get; set; }
        public string Code { get; set; }
        public string ParentCode { get; set; }
        public string Desc { get; set; }
    }
}
