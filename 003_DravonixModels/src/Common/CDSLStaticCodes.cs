/*
 * One static code entry held as four strings: CodeType, Code, ParentCode and Desc.
 */
namespace Dravonix.Models.Common
{
    public class CDSLStaticCodes
    {
        public string CodeType { get; set; }
        public string Code { get; set; }
        public string ParentCode { get; set; }
        public string Desc { get; set; }
    }
}
