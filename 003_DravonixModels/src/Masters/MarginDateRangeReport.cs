/*
 * Holds the date-range filter and the output columns of one account's margin report row. Apart
 * from the four date fields, every column is a string, including money figures such as
 * MarginTotal, PeakMargin, TotalShort and Penalty. Any total, comparison or sort on them needs
 * parsing first, and blank or non-numeric text has to be handled by the code that reads them. No
 * column is computed from the others, so MarginTotal, for example, is not kept equal to any sum of
 * the fields around it.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class MarginDateRangeReport : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        /// <summary>
        /// MarginDate and MDate are separate nullable dates; nothing here keeps them equal or ties
        /// them to FromDate and ToDate.
        /// </summary>
        public DateTime? MarginDate { get; set; }
        public DateTime? MDate { get; set; }
        public string Financial { get; set; }
        public string AccountName { get; set; }
        public string UCICode { get; set; }
        public string Fdr { get; set; }
        public string BMC { get; set; }
        public string EPayinBlnc { get; set; }
        public string PledgeTotal { get; set; }
        public string Holding { get; set; }
        public string DPHolding { get; set; }
        public string PoolMargin { get; set; }
        public string Today_Payment { get; set; }
        public string T1Credit { get; set; }
        public string T2Credit { get; set; }
        public string PayoutObl { get; set; }
        public string PayinObl { get; set; }
        public string MarginTotal { get; set; }
        public string TDeposit { get; set; }
        public string PeakMargin { get; set; }
        public string PeakDeposit { get; set; }
        /// <summary>
        /// SHORT_EXCESS and PEAK_SHORT use a different naming style from PeakShort and NetShort
        /// below; they are distinct properties, and name-based serializers map each one separately.
        /// </summary>
        public string SHORT_EXCESS { get; set; }
        public string PEAK_SHORT { get; set; }
        public string BTSTCredit { get; set; }
        public string PayoutOBLICR { get; set; }
        public string PayinOBLICR { get; set; }
        public string DepositMTMLoss { get; set; }
        public string SettlementMargin { get; set; }
        public string ShortIntial { get; set; }
        public string ShortOther { get; set; }
        public string TotalShort { get; set; }
        public string NetShort { get; set; }
        public string MTMLoss { get; set; }
        public string DepositOtherMargin { get; set; }
        public string OtherMargin { get; set; }
        public string DepositInitial { get; set; }
        public string TotalMargin { get; set; }
        public string PeakShort { get; set; }
        public string Penalty { get; set; }

    }
}
