/*
 * Plain data holders for firm-scoped margin deposit settings, pledge accounts and pledged scrips,
 * and SMS requests, templates and API endpoints. None of these types has any behaviour, so every
 * value is whatever the code that fills them assigns. Each class starts with FirmID, and several
 * share further keys. PledgeMarginAccount and PledgeScripMaster both carry AccountID. SMSDetail
 * repeats APIID and APIUrl from SMSAPIMaster, and TemplateID and TemplateType from SMSTemplate.
 * Nothing in these types checks that such keys agree.
 */
using System;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// One set of margin deposit options for a firm, exchange and segment. Almost every option is a
    /// string, so no set of allowed values is enforced here; only StratDate and VarPer are typed.
    /// </summary>
    public class MarginDepositPolicy
    {
        public string FirmID { get; set; }

        public string ExchangeID { get; set; }

        public string SegmentID { get; set; }

        /// <summary>
        /// Nullable, so a policy with no start date stays null instead of taking DateTime.MinValue.
        /// </summary>
        public DateTime? StratDate { get; set; }

        public string Financial { get; set; }

        public string Benholding { get; set; }

        public string DPMHolding { get; set; }

        public string BGR { get; set; }

        public string FDR { get; set; }

        public string T1Credit { get; set; }

        public string T2Credit { get; set; }

        public string PledgeCollateral { get; set; }

        public string EarlyPayin { get; set; }

        public string PayoutObligation { get; set; }

        public string PayinObligation { get; set; }

        public string PoolMargin { get; set; }

        /// <summary>
        /// Nullable number: null means no value was supplied, which is distinct from an explicit 0.
        /// </summary>
        public double? VarPer { get; set; }

        public string PeakDepositCombine { get; set; }

        public string VarType { get; set; }

        public string SequareupCredit { get; set; }

        public string HighPeakSnapshot { get; set; }

        public string TDayPayment { get; set; }

        public string T1CreditType { get; set; }

        public string Bmc { get; set; }

        public string EpiBenifitCash { get; set; }

        public string CustodialDepositAuto { get; set; }

        public string Earlypayin20 { get; set; }
    }

    public class PledgeMarginAccount
    {
        public string FirmID { get; set; }

        public string AccountID { get; set; }

        public string DPID { get; set; }

        public string ClientID { get; set; }

        public string DPType { get; set; }

        public string AcType { get; set; }

        public string Token { get; set; }
    }

    public class PledgeScripMaster
    {
        public string FirmID { get; set; }

        public string AccountID { get; set; }

        public string BOScrip { get; set; }

        public string ISIN { get; set; }

        public DateTime? IMPDate { get; set; }
    }

    /// <summary>
    /// One SMS request with its target, text, response and status. RequestDate and SendDate are
    /// separate nullable times, so either can be set while the other stays null.
    /// </summary>
    public class SMSDetail
    {
        public string FirmID { get; set; }

        public string Flag { get; set; }

        public DateTime? RequestDate { get; set; }

        public string RequestID { get; set; }

        public string APIID { get; set; }

        public string APIUrl { get; set; }

        public string TemplateType { get; set; }

        public string TemplateID { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }

        public string AccountID { get; set; }

        public string AccountName { get; set; }

        public string MobileNo { get; set; }

        public string UserID { get; set; }

        public string SMSText { get; set; }

        public string Responce { get; set; }

        public DateTime? SendDate { get; set; }

        public string RequestPriority { get; set; }

        public string Status { get; set; }
    }

    public class SMSTemplate
    {
        public string FirmID { get; set; }

        public string TemplateID { get; set; }

        public string TemplateType { get; set; }

        public string Script { get; set; }

        public string Active { get; set; }

        public string Remarks { get; set; }

        public string ScriptType { get; set; }

        public DateTime? UpdateDate { get; set; }

        public string UpdateBy { get; set; }

        public string Flag { get; set; }

        /// <summary>
        /// Count and length are nullable doubles rather than integers, so a caller that needs a
        /// whole number must convert them.
        /// </summary>
        public double? SMSCount { get; set; }

        public string SMSTemplateID { get; set; }

        public string SMSFooter { get; set; }

        public double? SMSLength { get; set; }

        public string ApprovedTemplate { get; set; }
    }

    public class SMSAPIMaster
    {
        public string FirmID { get; set; }

        public string APIID { get; set; }

        public string APIDescription { get; set; }

        public string APIUrl { get; set; }

        /// <summary>
        /// A nullable double, unlike the string SMSTemplate.Active, so the two flags cannot be
        /// compared without conversion.
        /// </summary>
        public double? ActiveFlag { get; set; }
    }
}
