namespace Dravonix.Models.Masters
{
    /// <summary>
    /// A custodian of a client's CP code (custodial participant), per exchange and segment.
    /// </summary>
    public class AccountCustodianDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string CustCode { get; set; }
        public string CustodianName { get; set; }
    }
}
