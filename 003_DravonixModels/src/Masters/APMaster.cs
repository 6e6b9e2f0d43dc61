/*
 * Plain data holders with no logic for an AP record. APMaster carries the full record with its
 * contact, address and bank fields. APMasterHelp carries a short subset of the same identifying
 * fields under shorter names. APMasterReportDetail carries one report row linking an AP PAN to a
 * client PAN, account, exchange, segment and UCC, and APMasterReq carries the parameters for such
 * a report. The types share FirmID and PAN values but hold no references to one another, so any
 * joining is done by the code that fills them.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class APMaster
    {
        public string FirmID { get; set; }
        public string PanNo { get; set; }
        public string APType { get; set; }
        public string APName { get; set; }
        public string APTradeName { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressCity { get; set; }
        public string AddressState { get; set; }
        /// <summary>
        /// AddressPincode is a nullable double while BankPincode is a string, so leading zeros
        /// cannot be kept here, and null means no value was supplied.
        /// </summary>
        public double? AddressPincode { get; set; }
        public string AddressCountry { get; set; }
        public string ISDMobile { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
        public string STDPhone { get; set; }
        /// <summary>
        /// The phone numbers are nullable doubles while STDPhone and MobileNo are strings; null
        /// marks an absent number.
        /// </summary>
        public double? PhoneNo1 { get; set; }
        public double? PhoneNo2 { get; set; }
        public string APStatus { get; set; }
        public string BankAccountNo { get; set; }
        public string BankAccountType { get; set; }
        public string BankName { get; set; }
        public string BankIFSCCode { get; set; }
        public string BankAddressLine1 { get; set; }
        public string BankAddressLine2 { get; set; }
        public string BankAddressLine3 { get; set; }
        public string BankCity { get; set; }
        public string BankState { get; set; }
        public string BankPincode { get; set; }
        public string BankCountry { get; set; }
        public string VoiceRecording { get; set; }
        public string CTCLFacilityAllow { get; set; }
        public string TerminalLoginID { get; set; }
        public DateTime? LastInspectionDate { get; set; }
    }
    /// <summary>
    /// Holds the same identifying and status fields as APMaster with the AP prefix dropped, so a
    /// copy that matches property names will not pair APType with Type, APName with Name and so on.
    /// </summary>
    public class APMasterHelp
    {
        public string FirmID { get; set; }
        public string PanNo { get; set; }
        public string Type { get; set; }
        public string Name { get; set; }
        public string TradeName { get; set; }
        public string Status { get; set; }

    }

    public class APMasterReportDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string APPan { get; set; }
        public string ClPan { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string UCC { get; set; }
        public string Addition { get; set; }
    }

    /// <summary>
    /// Derives from OrionRequest; both dates are nullable, so a request may leave either one unset.
    /// </summary>
    public class APMasterReq : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ExchangeID { get; set; }
        public string ReportType { get; set; }
    }
}
