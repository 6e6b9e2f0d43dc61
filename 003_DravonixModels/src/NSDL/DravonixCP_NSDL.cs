/*
 * EPI request and response shapes, followed by flat master rows for corporate actions, settlement
 * calendars, ISINs and market types. A request nests EPIClientDetail blocks, each with its own
 * ISIN lines. The response repeats that nesting per source client and per ISIN, adding accepted
 * and rejected quantities and errors. Every value in the EPI classes, including dates and
 * quantities, is a string, so callers parse and format them. JsonProperty fixes the JSON key on
 * two response properties; the rest use their property names as keys.
 */
using Newtonsoft.Json;
using System;

namespace Dravonix.Models.NSDL
{
    /// <summary>
    /// Top-level request body. client_dtls is an array, so a caller either sizes it up front or
    /// converts a list before assigning it.
    /// </summary>
    public class NSDLEPIRequest
    {
        public EPIClientDetail[] client_dtls { get; set; }
    }

    /// <summary>
    /// One source client's block with its own ISIN lines. exctn_date is a string, so its format
    /// comes from the caller and is not checked here.
    /// </summary>
    public class EPIClientDetail
    {
        public string src_dp_id { get; set; }
        public string exctn_date { get; set; }
        public string src_clnt_id { get; set; }
        public string market_typ { get; set; }
        public string setlmnt_num { get; set; }
        public string poa_ddpi_id { get; set; }
        public string edis_ddpi_flag { get; set; }
        public string edis_ref_num { get; set; }
        public string blck_indctor { get; set; }
        public string ddt_erly_payin_flag { get; set; }
        public string clnt_ucc { get; set; }
        public string trdng_mem_id { get; set; }
        public string exchng_id { get; set; }
        public string seg_id { get; set; }
        public ERPIISINData[] isin_dtls { get; set; }
    }

    /// <summary>
    /// One ISIN line in a request. quantity is a string, so a value like "10.5" is sent exactly as
    /// written with no numeric check.
    /// </summary>
    public class ERPIISINData
    {
        public string isin { get; set; }
        public string quantity { get; set; }
        public string intrnl_ref_num { get; set; }
    }

    /// <summary>
    /// Has no access modifier, so it is internal: code outside this assembly cannot use it by name,
    /// although its element types are public.
    /// </summary>
    class NSDLEPIResponseData
    {
        public string req_ref_num { get; set; }
        public string resp_time { get; set; }
        public string speede_tr_num { get; set; }
        public EPIStatus[] status { get; set; }
        /// <summary>
        /// Fixes the key as client_dtls, the same as the property name, so renaming the property
        /// does not change the JSON key.
        /// </summary>
        [JsonProperty(PropertyName = "client_dtls")]
        public EPISourceClientDetail[] client_dtls { get; set; }
    }

    public class EPIStatus
    {
        public string status_code { get; set; }
        public string status_desc { get; set; }
    }

    public class EPISourceClientDetail
    {
        public string src_dp_id { get; set; }
        public string src_clnt_id { get; set; }
        /// <summary>
        /// Uses the key Isin_Dtls, while the request side uses isin_dtls. Newtonsoft.Json reads
        /// case-insensitively by default, but it always writes this property as Isin_Dtls.
        /// </summary>
        [JsonProperty(PropertyName = "Isin_Dtls")]
        public EPIISINDetail[] isin_dtls { get; set; }
    }

    /// <summary>
    /// Result for one ISIN. accptd_qty and rejctd_qty are strings, so checking them against the
    /// request, for example "7" and "3" against a requested "10", requires parsing all three.
    /// </summary>
    public class EPIISINDetail
    {
        public string isin { get; set; }
        public string intrnl_ref_num { get; set; }
        public string speede_instr_num { get; set; }
        public string crnt_ordr_stts_instr { get; set; }
        public string accptd_qty { get; set; }
        public string rejctd_qty { get; set; }
        /// <summary>
        /// An array that nothing here creates, so it is null when the response leaves it out.
        /// </summary>
        public EPIError[] error { get; set; }
    }

    public class EPIError
    {
        public string error_code { get; set; }
        public string errorMessage { get; set; }
    }

    /// <summary>
    /// Flat corporate action row: debit and credit ISINs, status, execution date and description.
    /// </summary>
    public class NSDLCAMaster
    {
        public string FirmID { set; get; }
        public string DMOrderNo { set; get; }
        public string CRCRFlag { set; get; }
        public string CAStatus { set; get; }
        public string DRISIN { set; get; }
        public string CRISIN { set; get; }
        public Nullable<DateTime> ExecDate { set; get; }
        public string CADesc { set; get; }
    }

    /// <summary>
    /// CreditFactor and DebitFactor are nullable doubles. A null factor means not supplied, which
    /// is different from 0.
    /// </summary>
    public class NSDLACAMaster
    {
        public string FirmID { set; get; }
        public string SHROrderNo { set; get; }
        public string DMOrderNo { set; get; }
        public string BaseISIN { set; get; }
        public string DebitISIN { set; get; }
        public string CreditISIN { set; get; }
        public string MKTType { set; get; }
        public string SettNo { set; get; }
        public string ACAType { set; get; }
        public Nullable<DateTime> ACAExexcDate { set; get; }
        public Nullable<double> CreditFactor { set; get; }
        public Nullable<double> DebitFactor { set; get; }
        public string ACADesc { set; get; }
        public string ACAStatus { set; get; }
        public Nullable<DateTime> RecordDate { set; get; }
        public Nullable<DateTime> AllotmentDate { set; get; }
    }

    /// <summary>
    /// Holds the same dates as NSDLSettlementMaster under differently cased names (DeadlineDate vs
    /// DeadLineDate, PayInDate vs PayinDate, MKTType vs MarketType). No conversion between the two
    /// exists here.
    /// </summary>
    public class NSDLCCCalendar
    {
        public string FirmID { set; get; }
        public string CCID { set; get; }
        public string MKTType { set; get; }
        public string SettNo { set; get; }
        public Nullable<DateTime> FromDate { set; get; }
        public Nullable<DateTime> ToDate { set; get; }
        public Nullable<DateTime> DeadlineDate { set; get; }
        public string DeadlineTime { set; get; }
        public Nullable<DateTime> PayInDate { set; get; }
        public Nullable<DateTime> PayOutDate { set; get; }
    }

    /// <summary>
    /// Puts security fields and contact, address and DP fields in one row. FirmId is written with
    /// this casing by Newtonsoft.Json, while the other classes use FirmID; reading matches either
    /// casing by default.
    /// </summary>
    public class NSDLISINMaster
    {
        public string FirmId { set; get; }
        public string ISIN { set; get; }
        public string SecurityCode { set; get; }
        public string BookingBasis { set; get; }
        public string ShortName { set; get; }
        public string CompanyCode { set; get; }
        public string CompanyName { set; get; }
        public string SecurityType { set; get; }
        public string SecuritySubType { set; get; }
        public Nullable<DateTime> IssueDate { set; get; }
        public Nullable<DateTime> MaturityDate { set; get; }
        public Nullable<DateTime> ConvertDate { set; get; }
        /// <summary>
        /// FaceValue and ConvertAMT are nullable, so null means not supplied, which is different
        /// from 0.
        /// </summary>
        public Nullable<double> FaceValue { set; get; }
        public Nullable<double> ConvertAMT { set; get; }
        public string RegiCode { set; get; }
        public string RegiName { set; get; }
        public string ISINStatus { set; get; }
        public string Remark { set; get; }
        public string DecimalAllowed { set; get; }
        public string DPRole { set; get; }
        public string Name { set; get; }
        public string AddressLine1 { set; get; }
        public string AddressLine2 { set; get; }
        public string AddressLine3 { set; get; }
        public string AddressLine4 { set; get; }
        public string PinCode { set; get; }
        public string Phone { set; get; }
        public string Fax { set; get; }
        public string CCID { set; get; }
        public string LinkDPID { set; get; }
        public string CCCMID { set; get; }
        public string Category { set; get; }
        public string DPStatus { set; get; }
    }

    /// <summary>
    /// Market type lookup row, with a code, a DM code and a description for each CCID.
    /// </summary>
    public class NSDLMKTTypeMaster
    {
        public string CCID { set; get; }
        public string Code { set; get; }
        public string DMCode { set; get; }
        public string Des { set; get; }
    }

    public class NSDLSettlementHelp
    {
        public string DPID { set; get; }
        public string DPName { set; get; }
    }

    /// <summary>
    /// Settlement period with nullable dates. DeadLineTime is a string separate from DeadLineDate,
    /// so combining the two into one instant is left to the caller.
    /// </summary>
    public class NSDLSettlementMaster
    {
        public string FirmID { set; get; }
        public string CCID { set; get; }
        public string MarketType { set; get; }
        public string SettNo { set; get; }
        public Nullable<DateTime> FromDate { set; get; }
        public Nullable<DateTime> ToDate { set; get; }
        public Nullable<DateTime> DeadLineDate { set; get; }
        public string DeadLineTime { set; get; }
        public Nullable<DateTime> PayinDate { set; get; }
        public Nullable<DateTime> PayoutDate { set; get; }
    }
}
