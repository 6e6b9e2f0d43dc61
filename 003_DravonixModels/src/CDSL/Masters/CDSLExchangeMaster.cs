/*
 * Holds one exchange master record: identifiers and names, a two-line address with contact
 * details, and clearing house and CCID fields. ExchangeID is a string here, while CDSLDPMaster and
 * CDSLSettlementMaster hold exchange IDs as nullable doubles, so matching these records needs a
 * conversion.
 */
namespace Dravonix.Models.CDSL.Masters
{
    public class CDSLExchangeMaster
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string ExchangeName { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string ContactName { get; set; }
        public string Pincode { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public string Fax { get; set; }
        public string EmailID { get; set; }
        public double? CHID { get; set; }
        public string CHDesc { get; set; }
        public string CCID { get; set; }
        public string CHName { get; set; }
        public string ExShortName {  get; set; }
    }
}
