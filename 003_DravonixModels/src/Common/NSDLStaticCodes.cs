/*
 * Has the same four string fields as CDSLStaticCodes but is kept as a separate type, so values
 * must be copied field by field between them.
 */
namespace Dravonix.Models.Common
{
    public class NSDLStaticCodes
    {
        public string CodeType { get; set; }
        public string Code { get; set; }
        public string ParentCode { get; set; }
        public string Desc { get; set; }
    }
}
