/*
 * Holds one scrip record plus a Flag, all as strings with no logic. Every unset field reads as
 * null, and no field is checked or formatted.
 */
namespace Dravonix.Models.Masters
{
    public class ManualScrip
    {
        public string FirmID { get; set; }
        public string Flag { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string NSESymbol { get; set; }
        public string NSESeries { get; set; }
        public string BSESymbol { get; set; }
        public string ShortName { get; set; }
        public string ISIN { get; set; }
    }


}
