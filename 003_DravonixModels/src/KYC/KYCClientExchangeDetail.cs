/*
 * Describes one client's link to an exchange: exchange and category codes with their names, an
 * ActiveFlag string, a remark and a UCC value, all plain settable strings.
 */
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.KYC
{
    public class KYCClientExchangeDetail
    {
        public string FirmID { get; set; }
        public string RegistrationNo { get; set; }
        public string ClientCode { get; set; }
        public string ExchangeID { get; set; }
        public string ExchangeName { get; set; }
        public string CategoryCode { get; set; }
        public string CategoryName { get; set; }
        public string Remark { get; set; }
        public string ActiveFlag { get; set; }
        public string UCC { get; set; }
    }
}
