/*
 * One holding line tying DPID, ClientID and AccountID to a scrip; Holding is double?, so an unset
 * quantity is null rather than zero.
 */
namespace Dravonix.Models.Securities
{
    public class BeneficiaryHolding
    {
        public string FirmID { get; set; }
        public string AccountTitle { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string AccountID { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public double? Holding { get; set; }
    }
}
