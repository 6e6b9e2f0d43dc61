/*
 * Holds one DP master record as flat settable properties. It covers identity and address, SEBI
 * registration, the parent DP, the bank account, billing, a POA block, an optional contact block,
 * and capacity and net worth figures. Numeric identifiers and amounts are nullable doubles, dates
 * are nullable DateTime, and everything else is an unvalidated string.
 */
using System;

namespace Dravonix.Models.CDSL.Masters
{
    public class CDSLDPMaster
    {
        public string FirmID { get; set; }
        /// <summary>
        /// Because DPID is a nullable double, an absent identifier is null rather than zero, and
        /// whole numbers above 2^53 cannot be held exactly.
        /// </summary>
        public double? DPID { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string ThirdName { get; set; }
        public string DPType { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
        public string PinCode { get; set; }
        public string Contact1 { get; set; }
        public string Contact2 { get; set; }
        public string Fax { get; set; }
        public string EmailID { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// SEBIRegistrationNo, SEBIRegNo and SebiRegNoCnt are each set on their own; nothing here
        /// keeps them in agreement.
        /// </summary>
        public string SEBIRegistrationNo { get; set; }
        public double? PDPID { get; set; }
        public string PDPName { get; set; }
        public string BankID { get; set; }
        public string BankName { get; set; }
        public string BranchID { get; set; }
        public string DPAccount { get; set; }
        /// <summary>
        /// DPAccountCurrency, BillFrequency and DPAccType are strings here but nullable doubles in
        /// CDSLDPMasterHelp, which also adds a Desc text for each. Moving values between the two
        /// classes needs a parse or format for every one of them.
        /// </summary>
        public string DPAccountCurrency { get; set; }
        public string SubAccountIndication { get; set; }
        public double? ClearingHouseID { get; set; }
        public double? ClearingGuaranteeLevel { get; set; }
        public DateTime? LastBillCycle { get; set; }
        public string BillFrequency { get; set; }
        /// <summary>
        /// The POA block repeats the main name, address and contact layout under a POA prefix.
        /// </summary>
        public string POAFirstName { get; set; }
        public string POAMiddleName { get; set; }
        public string POALastName { get; set; }
        public string POAAddressLine1 { get; set; }
        public string POAAddressLine2 { get; set; }
        public string POAAddressLine3 { get; set; }
        public string POACity { get; set; }
        public string POAState { get; set; }
        public string POACountry { get; set; }
        public string POAPinCode { get; set; }
        public string POAContact1 { get; set; }
        public string POAContact2 { get; set; }
        public string POAFax { get; set; }
        public string POAEmailID { get; set; }
        public string Title { get; set; }
        public string RegisteredContactPersonName { get; set; }
        public string Suffix { get; set; }
        /// <summary>
        /// The OptCon block follows the same address, phone, fax and email layout as the main
        /// fields.
        /// </summary>
        public string OptConName { get; set; }
        public string OptConAddress1 { get; set; }
        public string OptConAddress2 { get; set; }
        public string OptConAddress3 { get; set; }
        public string OptConCity { get; set; }
        public string OptConState { get; set; }
        public string OptConCountry { get; set; }
        public string OptConPinCode { get; set; }
        public string OptConPhone1 { get; set; }
        public string OptConPhone2 { get; set; }
        public string OptConFax { get; set; }
        public string OptConEmail { get; set; }
        public string DPAccType { get; set; }
        public double? MaxUsers { get; set; }
        public double? CDSNoOfShares { get; set; }
        public string ElecConf { get; set; }
        public double? DPNetWorth { get; set; }
        public DateTime? DPNetWorthDate { get; set; }
        public DateTime? SuspDate { get; set; }
        public double? SebiRegNoCnt { get; set; }
        public double? ExchangeID { get; set; }
        public string SEBIRegNo { get; set; }
    }
}
