/*
 * Holds flat row types for client holding, DP holding, pool beneficiary margin holding, buy-back,
 * pledge-limit and commodity register reports. It also holds the container types that return such
 * rows with account, branch, firm, compliance-officer and message lists. Rows are plain property
 * bags with nullable quantities, rates and dates, so any field a source leaves out stays null
 * instead of zero. ClientHoldingWithFinancial, ClientDPHolding and ClientHolding share one layout:
 * a lowercase data list of their row type, with AccountMaster and BranchMaster both typed as
 * AccountMasterReport lists. The only request type here, PoolBenefciaryMarginHoldingRequest,
 * derives from DravonixRequest.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Securities
{
    /// <summary>
    /// One row per client and security, carrying location fields, status flags, quantity buckets,
    /// rates and values side by side; no field in this class is computed from another.
    /// </summary>
    public class ClientHoldingValue
    {
        public string Zone { get; set; }
        public string Region { get; set; }
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string BeneficiaryCode { get; set; }
        public string AccountTitle { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string Branch { get; set; }
        public string SubBranch { get; set; }
        public string FamilyID { get; set; }
        public string RmtlID { get; set; }
        public string ScripCode { get; set; }
        public string SecurityName { get; set; }
        public string ISIN { get; set; }
        public string POAFlag { get; set; }
        public string ClientStatus { get; set; }
        public string DPAcStatus { get; set; }
        public string SoftwareType { get; set; }
        /// <summary>
        /// Quantities are nullable doubles, so a missing value is null and must be told apart from
        /// a real zero when totals are summed.
        /// </summary>
        public double? InTransQty { get; set; }
        public double? DPQty { get; set; }
        public double? PledgeQty { get; set; }
        public double? RePledgeQty { get; set; }
        public double? MTFSQty { get; set; }
        public double? NetQty { get; set; }
        public double? ExchQty { get; set; }
        public double? CloseRate { get; set; }
        public double? Holding { get; set; }
        public double? CustVar { get; set; }
        public double? ExchVar { get; set; }
        public double? NCLVar { get; set; }
        public double? HoldingValue { get; set; }
        /// <summary>
        /// THolding and T1Holding are kept separate from Holding and HoldingValue; this class keeps
        /// no relation between them.
        /// </summary>
        public double? THolding { get; set; }
        public double? T1Holding { get; set; }
    }

    public class ClientHoldingWithFinancial
    {
        /// <summary>
        /// The lowercase name is kept as is; renaming it to Data changes the member name that any
        /// name-based binding or serialization of this type sees.
        /// </summary>
        public List<HoldingWithFinancial> data { get; set; }
        public List<AccountMasterReport> AccountMaster { get; set; }
        /// <summary>
        /// BranchMaster uses the same AccountMasterReport row type as AccountMaster, not a
        /// branch-specific type, so both lists carry identical fields.
        /// </summary>
        public List<AccountMasterReport> BranchMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }

    public class HoldingWithFinancial
    {
        public string FirmID { get; set; }
        public string ISIN { get; set; }
        public string AccountID { get; set; }
        public string MainAccountID { get; set; }
        public string Boscrip { get; set; }
        public string DematAcNo { get; set; }
        public string PoaFlag { get; set; }
        /// <summary>
        /// Each quantity field in this row (Pool, Cuspa, DpStock, MTF, MTC, MgnPledge, MgnRePlg)
        /// sits next to its own value field; the pairs are stored independently, so updating one
        /// does not update the other.
        /// </summary>
        public double? BuyPrice { get; set; }
        public string SecurityName { get; set; }
        public double? TotalHolding { get; set; }
        public double? TotalValue { get; set; }
        public double? Close { get; set; }
        public double? Var { get; set; }
        public double? TotalValueVar { get; set; }
        public double? Pool { get; set; }
        public double? PoolValue { get; set; }
        public double? Cuspa { get; set; }
        public double? CuspaValue { get; set; }
        public double? DpStock { get; set; }
        public double? DpstkValue { get; set; }
        public double? MTF { get; set; }
        public double? MtfValue { get; set; }
        public double? MTC { get; set; }
        public double? MtfcValue { get; set; }
        public double? MgnPledge { get; set; }
        public double? MgnPlgValue { get; set; }
        public double? MgnRePlg { get; set; }
        public double? MgnRepPlgValue { get; set; }
        public double? Financial { get; set; }
        public double? Margin { get; set; }
    }
    public class PledgeLimit
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        /// <summary>
        /// LimitAmount is nullable, so a row without a limit amount holds null, not zero.
        /// </summary>
        public double? LimitAmount { get; set; }
    }
    public class CommodityRegisterDetail
    {
        public string FirmID { get; set; }
        public string SerialNo { get; set; }
        public string AccountID { get; set; }
        public DateTime? SettlementDate { get; set; }
        public string BuySellInd { get; set; }
        public string ProClient { get; set; }
        public string Name { get; set; }
        public string ExchnageID { get; set; }
        public string Symbol { get; set; }
        /// <summary>
        /// DateExchnageID and DateClientID are both optional dates alongside SettlementDate;
        /// nothing here orders them.
        /// </summary>
        public DateTime? DateExchnageID { get; set; }
        public DateTime? DateClientID { get; set; }
        /// <summary>
        /// Unlike the double quantities elsewhere in this row, QtyExchnageID and QtyDelvClientID
        /// are strings, so any arithmetic on them needs parsing first.
        /// </summary>
        public string QtyExchnageID { get; set; }
        public string QtyDelvClientID { get; set; }
        public double? ShortQtyRecvDelv { get; set; }
        public double? PriceCommRecv { get; set; }
        public double? RecvSettPrice { get; set; }
        public double? AmountDiscount { get; set; }
        public string Purpose { get; set; }
        public string Remark { get; set; }
    }
    public class BuyBackScrips
    {
        public string FirmID { get; set; }
        public string ScripCode { get; set; }
        public string ISIN { get; set; }
        public string ScripName { get; set; }
        public double? MarketLot { get; set; }
        public double? Rate { get; set; }
        /// <summary>
        /// RecordDate, StartDate and EndDate are independent nullable dates; this type does not
        /// check that StartDate falls before EndDate.
        /// </summary>
        public DateTime? RecordDate { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string MarketType { get; set; }
    }
    public class ClientDPHolding
    {
        /// <summary>
        /// Same container layout as ClientHoldingWithFinancial and ClientHolding, differing only in
        /// the row type of data.
        /// </summary>
        public List<ClientDPHoldingData> data { get; set; }
        public List<AccountMasterReport> AccountMaster { get; set; }
        public List<AccountMasterReport> BranchMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
    public class ClientDPHoldingData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Branch { get; set; }
        public string ScripCode { get; set; }
        public string SecurityName { get; set; }
        public string ISIN { get; set; }
        public double? CloseRate { get; set; }
        public double? VARRate { get; set; }
        public double? FreeQuantity { get; set; }
        public double? SafeKeepQuantity { get; set; }
        public double? LockinQuantity { get; set; }
        /// <summary>
        /// PledgeSetupQuantity and PledgeQuantity are distinct fields; TotalQuantity is stored as
        /// supplied, not summed from the buckets here.
        /// </summary>
        public double? PledgeSetupQuantity { get; set; }
        public double? PledgeQuantity { get; set; }
        public double? EMarkQuantity { get; set; }
        public double? TotalQuantity { get; set; }
        public double? TotalValue { get; set; }
    }
    public class BuyBackApply
    {
        public string FirmID { get; set; }
        public string RowID { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ScripCode { get; set; }
        public string ISIN { get; set; }
        public string ScripName { get; set; }
        public string Branch { get; set; }
        public double? Rate { get; set; }
        public double? HoldingQuantity { get; set; }
        public string HoldingType { get; set; }
        public string Flags { get; set; }
        /// <summary>
        /// AppliedQuantity is kept beside HoldingQuantity and CurrentQuantity with no check here
        /// that it stays within either.
        /// </summary>
        public double? AppliedQuantity { get; set; }
        public double? CurrentQuantity { get; set; }
        /// <summary>
        /// Eligible is a string rather than a bool, so its accepted values are whatever the code
        /// filling it writes.
        /// </summary>
        public string Eligible { get; set; }
        public string BIDNo { get; set; }
        public string MarketType { get; set; }
        public DateTime? RecordDate { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }
    public class PoolBenefciaryMarginHoldingRequest : DravonixRequest
    {
        /// <summary>
        /// AsOnDate and RateDate are separate optional dates, so a request can set one without the
        /// other.
        /// </summary>
        public DateTime? AsOnDate { get; set; }
        public DateTime? RateDate { get; set; }
        public string ScripCode { get; set; }
        public string BenefciaryCode { get; set; }
    }

    public class PoolBenefciaryMarginHolding
    {
        public DateTime? HoldingDate { get; set; }
        public string BeneID { get; set; }
        public string BeneficiaryClientID { get; set; }
        public string AcType { get; set; }
        public string Branch { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ScripCode { get; set; }
        public string ISIN { get; set; }
        public string ScripName { get; set; }
        public double? Holding { get; set; }
        public double? EPIQty { get; set; }
        public double? CloseRate { get; set; }
        public double? VarRate { get; set; }
        /// <summary>
        /// HoldingValue and EPIValue are stored next to their quantities and rates; nothing in this
        /// class multiplies them out.
        /// </summary>
        public double? HoldingValue { get; set; }
        public double? EPIValue { get; set; }
        public string SettType { get; set; }
        public string SettNo { get; set; }
    }
    public class ClientHolding
    {
        /// <summary>
        /// Third container with the same layout: a lowercase data list of ClientHoldingData, with
        /// AccountMaster and BranchMaster both typed as AccountMasterReport lists.
        /// </summary>
        public List<ClientHoldingData> data { get; set; }
        public List<AccountMasterReport> AccountMaster { get; set; }
        public List<AccountMasterReport> BranchMaster { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
        public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
        public List<ReportMessage> Message { get; set; }
    }
}
