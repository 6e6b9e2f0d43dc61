/*
 * Groups the result sets of a derivative bill detail report into lists that have no initializers.
 * Each list is therefore null until it is filled, so callers must check it before iterating.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Bills
{
    public class DerivativeBillDetailReport
    {
        public List<AccountMasterReport> AccountMaster { get; set; }
        public List<DerivativeBillTradeData> TradeData { get; set; }
        public List<DerivativeBillExpenditureData> ExpData { get; set; }
        /// <summary>
        /// BranchMaster uses the same element type as AccountMaster.
        /// </summary>
        public List<AccountMasterReport> BranchMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
}
