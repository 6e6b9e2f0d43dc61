//-------------------------------------------------------------------------------
///Class purpose		: Use for NSDL DIS Register Export Parameter
//-------------------------------------------------------------------------------

namespace Dravonix.Models.DISPunching
{
    /// <summary>
    /// Carries the same five optional string filters as CDSLDISRegisterExportParameter on top of
    /// OrionRequest, and no member is required or checked here.
    /// </summary>
    public class NSDLDISRegisterExportParameter : OrionRequest
    {
        public string DISType { get; set; }
        public string BookType { get; set; }
        public string Prefix { get; set; }
        public string DISNo { get; set; }
        public string TokenNo { get; set; }
    }
}
