/*
 * Carries one row of a CDSL AMC billing report as settable properties with no behaviour of its
 * own. Every date and amount is nullable, so null marks an absent value as distinct from zero, and
 * each property stays null until a caller assigns it.
 */
using System;

namespace Dravonix.Models.Reports.Bills
{
    public class CDSLAMCReport
    {
        public string FirmID { get; set; }
        public string RowID { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public DateTime? OpenDate { get; set; }
        public DateTime? BillDate { get; set; }
        public string SlabID { get; set; }
        public double? Amount { get; set; }
        /// <summary>
        /// Frequencey is a separate property from Frequesncy below; writing one leaves the other
        /// unchanged.
        /// </summary>
        public string Frequencey { get; set; }
        public string AMCID { get; set; }
        public string NilHoldingFlag { get; set; }
        public string BSDAFlag { get; set; }
        public string PostFlag { get; set; }
        public string Remarks { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string BillNo { get; set; }
        public string ApplyOn { get; set; }
        /// <summary>
        /// HoldingValue is a nullable double, while HoldValue and BSDAHoldValue below are strings;
        /// nothing here converts between the two forms.
        /// </summary>
        public double? HoldingValue { get; set; }
        public double? BSDAHoldingValue { get; set; }
        public double? ActualAmount { get; set; }
        public string Client { get; set; }
        public string Branch { get; set; }
        public string Common { get; set; }
        public string FinalSlab { get; set; }
        public string Frequesncy { get; set; }
        /// <summary>
        /// NILHoldingFlag differs from NilHoldingFlag above only in letter case, and C# treats them
        /// as two independent properties.
        /// </summary>
        public string NILHoldingFlag { get; set; }
        public string Remark { get; set; }
        public string HoldValue { get; set; }
        public string MinCreditAMC { get; set; }
        public string TradingCode { get; set; }
        public string CapFinBal { get; set; }
        public string FinBal { get; set; }
        public string BSDAHoldValue { get; set; }
        public double? TradingBrokerage { get; set; }
    }
}
