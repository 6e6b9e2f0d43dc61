namespace Dravonix.Models.Common
{
    /// <summary>
    /// Unpaid stock row that also carries the DravonixRequest fields. Dates, holding and days are
    /// strings, so parse them before doing any arithmetic or sorting.
    /// </summary>
    public class UnPaidStock : DravonixRequest
    {
        public string AccountName { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISIN { get; set; }
        public string SettType { get; set; }
        public string SettNo { get; set; }
        public string SettlementDate { get; set; }
        public string ToDayDate { get; set; }
        public string Holding { get; set; }
        /// <summary>
        /// Days is text, so ordering it as a string puts "10" before "9".
        /// </summary>
        public string Days { get; set; }
    }
}
