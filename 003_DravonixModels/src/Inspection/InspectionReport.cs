/*
 * Wide flat row shared by inspection reports. It holds firm, exchange, segment, branch and account
 * keys, then client profile, bank and depository details, status and risk counts, and turnover,
 * margin, balance and settlement figures. Every member is a string or a nullable value, so any
 * column a query leaves out stays null, and one report can fill only a small subset of fields.
 * Nothing here is computed or validated.
 */
using System;

namespace Dravonix.Models.Inspection
{
    public class InspectionReport
    {
        public string FirmID { get; set; }
        public DateTime? MarginDate { get; set; }

        public string ExchangeID { get; set; }

        public string SegmentID { get; set; }

        public string BranchID { get; set; }

        public string AccountID { get; set; }

        public string AccountName { get; set; }

        public double? MTMLoss { get; set; }

        public string ClientType { get; set; }

        /// <summary>
        /// Active through Other are doubles, not ints, so whole counts are held as floating values.
        /// Total is stored separately and is not summed from them.
        /// </summary>
        public double? Active { get; set; }
        public double? Inactive { get; set; }
        public double? Closed { get; set; }

        public double? Dormant { get; set; }

        public double? Freeze { get; set; }

        public double? Suspended { get; set; }

        public double? Other { get; set; }

        public double? Total { get; set; }

        public double? HighRisk { get; set; }

        public double? MediumRisk { get; set; }

        /// <summary>
        /// Client identity, contact and bank fields are plain strings with no format checks; for
        /// example, PINCode keeps leading zeros only because it is text.
        /// </summary>
        public string PANNo { get; set; }

        public string UCC { get; set; }

        public DateTime? AccountOpenDate { get; set; }

        public string BranchName { get; set; }

        public string EmailID { get; set; }

        public string MobileNo { get; set; }

        public string Address { get; set; }

        public string City { get; set; }

        public string State { get; set; }

        public string PINCode { get; set; }

        public string BankAccNo { get; set; }

        public string BankName { get; set; }

        public string BankIFSC { get; set; }

        public string DPType { get; set; }

        public string DPID { get; set; }

        public string ClientID { get; set; }

        public string POAFlag { get; set; }

        public string DDPIFlag { get; set; }

        public string RiskCatg { get; set; }

        public string AnnualIncome { get; set; }

        public DateTime? AnnualIncomeDate { get; set; }

        public double? NetWorth { get; set; }

        public DateTime? NetWorthDate { get; set; }

        public string AccountStatus { get; set; }

        /// <summary>
        /// The four per-segment shares are stored as given, and nothing forces them to add up to
        /// 100.
        /// </summary>
        public double? CAPPer { get; set; }

        public double? FNOPer { get; set; }

        public double? CURPer { get; set; }

        public double? COMPer { get; set; }

        public double? DPCLevied { get; set; }

        public double? Brokerage { get; set; }

        public DateTime? FinDate { get; set; }

        public double? FundReceipt { get; set; }

        public double? FundPayment { get; set; }

        public double? CAPTurnover { get; set; }

        public double? COMTurnover { get; set; }

        public double? FNOTurnover { get; set; }

        public double? CURTurnover { get; set; }

        /// <summary>
        /// Margin figures are independent; PeakMargin is not derived from Initmargin or OtherMargin
        /// here.
        /// </summary>
        public double? Initmargin { get; set; }

        public double? OtherMargin { get; set; }

        public double? PeakMargin { get; set; }

        /// <summary>
        /// TotalClient is a string, while TurnoverTotalClient and the online, offline and both
        /// counts are nullable doubles, so sums across them need parsing.
        /// </summary>
        public string TotalClient { get; set; }

        public double? FinBalance { get; set; }

        public double? UnclearChqreceipt { get; set; }

        public double? UnclearpgReceipt { get; set; }

        public double? UnclearothReceipt { get; set; }

        public double? UnclearPayment { get; set; }

        public double? OptCashMargin { get; set; }

        public double? NetBalance { get; set; }

        public double? CmBalanceNonmtf { get; set; }

        public double? CmBalMtf { get; set; }

        public double? FoClear { get; set; }

        public double? CdClear { get; set; }

        public double? CoClear { get; set; }

        public string CategoryName { get; set; }

        public double? TurnoverTotalClient { get; set; }

        public double? OnlineClient { get; set; }

        public double? OfflineClient { get; set; }

        public double? BothClient { get; set; }

        public DateTime? TradeDate { get; set; }

        public string SettlementNo { get; set; }

        public string SettlementType { get; set; }

        /// <summary>
        /// Client and pro purchase and sales figures sit beside TotalPurchases and TotalSales, and
        /// the totals are not recomputed. A client/pro split of 10 and 5 keeps whatever total was
        /// set.
        /// </summary>
        public double? CLientPurchases { get; set; }

        public double? ClientSales { get; set; }

        public double? ProPurchases { get; set; }

        public double? ProSales { get; set; }

        public double? TotalPurchases { get; set; }

        public double? TotalSales { get; set; }

        /// <summary>
        /// OpeningBalance, TotalCredit, TotalDebit and ClosingBalance are separate stored values;
        /// nothing here checks opening plus movements against closing.
        /// </summary>
        public double? OpeningBalance { get; set; }

        public double? TotalCredit { get; set; }

        public double? TotalDebit { get; set; }

        public double? ClosingBalance { get; set; }

        public string SegmentDescription { get; set; }

        public string ChargeType { get; set; }

        /// <summary>
        /// Charges, ClientTurnover, ProTurnover, Month, FDBalance and BGBalance are text, so
        /// numeric or date work on them needs parsing first.
        /// </summary>
        public string Charges { get; set; }

        public string ClientTurnover { get; set; }

        public string ProTurnover { get; set; }

        public string Month { get; set; }

        public string ProductId { get; set; }

        public string FDBalance { get; set; }

        public string BGBalance { get; set; }



    }
}
