/*
 * Holds one client's details for one exchange under a firm, with category, remark and UCC text, as
 * nine plain string properties that are null until set and carry no checks.
 */
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class ClientExchangeDetail
    {
        public string FirmID { get; set; }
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
