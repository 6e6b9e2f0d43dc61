namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Data holder pairing an exchange, by ID and name, with its clearing house ID and name within
    /// a firm.
    /// </summary>
    public class ExchangeAndClearingHouseDetail
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string ExchangeName { get; set; }
        public string ClearingHouseID { get; set; }
        public string ClearingHouseName { get; set; }
    }
}
