/*
 * Holds a DP master record that pairs coded values with readable text: DPType, Status,
 * DPAccountCurrency, BillFrequency and DPAccType each have a Desc companion. It carries the same
 * identity, address, registration, bank, billing, POA, optional contact and capacity members as
 * CDSLDPMaster. Several of its codes, however, are nullable doubles where CDSLDPMaster uses
 * strings.
 */
using System;

namespace Dravonix.Models.CDSL.Masters
{
    public class CDSLDPMasterHelp
    {
        public string FirmID { get; set; }
        public double? DPID { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string ThirdName { get; set; }
        public string DPType { get; set; }
        /// <summary>
        /// Each Desc field is assigned separately from its code. Nothing here derives one from the
        /// other, so a code can be present while its description is null.
        /// </summary>
        public string DPTypeDesc { get; set; }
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
        public string StatusDesc { get; set; }
        public string SEBIRegistrationNo { get; set; }
        public double? PDPID { get; set; }
        public string PDPName { get; set; }
        public string BankID { get; set; }
        public string BankName { get; set; }
        public string BranchID { get; set; }
        public string DPAccount { get; set; }
        /// <summary>
        /// This is numeric here but a string in CDSLDPMaster. A code such as "01" parsed into this
        /// field becomes 1, and a non-numeric code cannot be stored.
        /// </summary>
        public double? DPAccountCurrency { get; set; }
        public string DPAccountCurrencyDesc { get; set; }
        public string SubAccountIndication { get; set; }
        public double? ClearingHouseID { get; set; }
        public double? ClearingGuaranteeLevel { get; set; }
        public DateTime? LastBillCycle { get; set; }
        /// <summary>
        /// BillFrequencyDesc carries the text form, and both stay null until they are assigned.
        /// </summary>
        public double? BillFrequency { get; set; }
        public string BillFrequencyDesc { get; set; }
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

        /// <summary>
        /// Title, RegisteredContactPersonName and Suffix are separate strings, so any display name
        /// has to be assembled by the caller.
        /// </summary>
        public string RegisteredContactPersonName { get; set; }
        public string Suffix { get; set; }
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
        /// <summary>
        /// A nullable double paired with DPAccTypeDesc, following the same coded pattern used for
        /// currency and billing.
        /// </summary>
        public double? DPAccType { get; set; }
        public string DPAccTypeDesc { get; set; }
        public double? MaxUsers { get; set; }
        public double? CDSNoOfShares { get; set; }
        public string ElecConf { get; set; }
        public double? DPNetWorth { get; set; }
        public DateTime? DPNetWorthDate { get; set; }
        public DateTime? SuspDate { get; set; }
        public double? SebiRegNoCnt { get; set; }
        public double? ExchangeID { get; set; }
        /// <summary>
        /// SEBIRegNo sits beside SEBIRegistrationNo and SebiRegNoCnt, and nothing here enforces any
        /// link between them.
        /// </summary>
        public string SEBIRegNo { get; set; }
    }
}
