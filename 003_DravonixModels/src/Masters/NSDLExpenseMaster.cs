/*
 * Holds one NSDL expense record as plain string properties. Unlike CDSLExpenseMaster, it also
 * records ExchangeID and SegmentID.
 */
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class NSDLExpenseMaster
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
