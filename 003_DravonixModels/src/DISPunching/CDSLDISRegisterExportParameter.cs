//-------------------------------------------------------------------------------
///Class purpose		: Use for CDSL DIS Register Export Parameter
//-------------------------------------------------------------------------------

namespace Dravonix.Models.DISPunching
{
    /// <summary>
    /// Adds five string filters to the members inherited from OrionRequest. None is required or
    /// validated here, so an unset filter stays null.
    /// </summary>
    public class CDSLDISRegisterExportParameter : OrionRequest
    {
        public string DISType { get; set; }
        public string BookType { get; set; }
        public string Prefix { get; set; }
        public string DISNo { get; set; }
        public string TokenNo { get; set; }
    }
}
