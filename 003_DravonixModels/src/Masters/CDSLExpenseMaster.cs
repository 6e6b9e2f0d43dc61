/*
 * Plain holder for one CDSL expense record: firm, code, names, control account, narration and
 * applied type, all strings with no logic. NSDLExpenseMaster also has ExchangeID and SegmentID.
 */
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class CDSLExpenseMaster
    {
        public string FirmID { get; set; }

        public string ExpenseCode { get; set; }

        public string ExpenseName { get; set; }

        public string AliasName { get; set; }

        public string ControlAccount { get; set; }

        public string Narration { get; set; }

        public string AppliedType { get; set; }
    }
}
