/*
 * One code entry holding CCID, Code, DMCode and Description, all strings that default to null.
 */
namespace Dravonix.Models.Common
{
    public class NSDLMKTTYPEStaticCode
    {
        public string CCID { get; set; }
        public string Code { get; set; }
        public string DMCode { get; set; }
        public string Description { get; set; }
    }
}
