/*
 * Plain data holder for an expense definition scoped by firm, exchange and segment, naming its
 * code, alias, control account, narration and applied type.
 */
using System.ComponentModel.DataAnnotations;
using System.Web;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class ExpenseMaster
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string ExpenseCode { get; set; }
        public string ExpenseName { get; set; }
        public string AliasName { get; set; }
        public string ControlAccount { get; set; }
        public string Narration { get; set; }
        public string AppliedType { get; set; }
    }
}
