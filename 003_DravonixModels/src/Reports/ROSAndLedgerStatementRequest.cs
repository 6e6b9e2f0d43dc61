/*
 * Bundles a ROSRequest and a FinancialLedgerRequest with OrionRequest. Both nested objects stay
 * null unless assigned.
 */
using Dravonix.Models.Reports.Financial;

namespace Dravonix.Models.Reports
{
    public class ROSAndLedgerStatementRequest : OrionRequest
    {
        public ROSRequest ros { get; set; }
        public FinancialLedgerRequest finlgr { get; set; }

        public string UnSendOnly { get; set; }
    }
}
