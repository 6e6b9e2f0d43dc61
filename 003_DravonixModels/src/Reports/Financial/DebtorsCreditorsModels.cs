/*
 * Defines the debtor and creditor list query, its per-account result row, and a report wrapper
 * that pairs those rows with firm master rows. Nothing here checks the request, so a null AsOnDate
 * or Amount and any CrDrFlag string reach the consumer unchanged.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Financial
{
    public class DebtorCreditorsListRequest : OrionRequest
    {
        public DateTime? AsOnDate { get; set; }
        public string CrDrFlag { get; set; }
        public string IncludeMargin { get; set; }
        public string IncludePledgeStock { get; set; }
        public string FamilyID { get; set; }
        public double? Amount { get; set; }
    }

    public class DebtorCreditorsListReport
    {
        /// <summary>
        /// Neither list has an initializer, so a new report holds null lists, not empty ones, until
        /// they are assigned.
        /// </summary>
        public List<DebtorCreditorListData> DRCRData { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
    }

    public class DebtorCreditorListData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string AccountType { get; set; }
        public string BranchID { get; set; }
        public string BranchName { get; set; }
        public string SubBranch { get; set; }
        public string FamilyID { get; set; }
        public string RmtlID { get; set; }
        public double? DebitWithMargin { get; set; }
        public double? CreditWithMargin { get; set; }
        public double? DebitWithoutMargin { get; set; }
        public double? CreditWithoutMargin { get; set; }
        /// <summary>
        /// Margin, the with/without margin pairs and the two net values are separate stored fields,
        /// and no property derives one from another.
        /// </summary>
        public double? Margin { get; set; }
        public double? NetWithMargin { get; set; }
        public double? NetWithoutMargin { get; set; }
        public DateTime? LastFinancialDate { get; set; }
    }
}
