/*
 * Holds one RTA master record as flat settable properties. It covers names and address, status
 * with a Desc companion, SEBI registration, a parent RTA, the bank account, billing, an optional
 * contact block, and capacity, net worth and suspension fields. Its layout parallels
 * CDSLDPMasterHelp but uses RTA prefixes and different spellings such as BAnkName, OPTCon and
 * MaxUser.
 */
using System;

namespace Dravonix.Models.CDSL.Masters
{
    public class CDSLRTAMaster
    {
        public string FirmID { get; set; }
        /// <summary>
        /// RTAID and PRTAID are nullable doubles, so an unset ID is null and not zero.
        /// </summary>
        public double? RTAID { get; set; }
        public string RTAFirstName { get; set; }
        public string RTASecondName { get; set; }
        public string RTAThirdName { get; set; }
        public string RTAAddressLine1 { get; set; }
        public string RTAAddressLine2 { get; set; }
        public string RTAAddressLine3 { get; set; }
        public string RTACity { get; set; }
        public string RTAState { get; set; }
        public string RTACountry { get; set; }
        public string RTAPincode { get; set; }
        public string RTAPhone1 { get; set; }
        public string RTAPhone2 { get; set; }
        public string RTAFax { get; set; }
        public string RTAEmail { get; set; }
        public string RTAStatus { get; set; }
        public string RTAStatusDesc { get; set; }
        public string SEBIRegnNo { get; set; }
        public double? PRTAID { get; set; }
        public string PRTAName { get; set; }
        public string BankID { get; set; }
        public string BAnkName { get; set; }
        public string BranchID { get; set; }
        public string RTAAccount { get; set; }
        /// <summary>
        /// RTAAccountCurrent, BillFrequency and RTAAccountType are nullable doubles, each paired
        /// with a Desc string that is filled independently.
        /// </summary>
        public double? RTAAccountCurrent { get; set; }
        public string RTAAccountCurrentDesc { get; set; }
        public string SubAccountINDI { get; set; }
        /// <summary>
        /// LastBillCycle, RTANetWorthDate and SuspDate are nullable DateTime, unlike the string
        /// dates in CDSLISINMaster.
        /// </summary>
        public DateTime? LastBillCycle { get; set; }
        public double? BillFrequency { get; set; }
        public string BillFrequencyDesc { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// RegConName holds what the DP classes call RegisteredContactPersonName, so any mapping
        /// between them has to pair the names by hand.
        /// </summary>
        public string RegConName { get; set; }
        public string Suffix { get; set; }
        public string OPTConName { get; set; }
        public string OPTConAddressLine1 { get; set; }
        public string OPTConAddressLine2 { get; set; }
        public string OPTConAddressLine3 { get; set; }
        public string OPTConCity { get; set; }
        public string OPTConState { get; set; }
        public string OPTConCountry { get; set; }
        public string OPTConPincode { get; set; }
        public string OPTConPhone1 { get; set; }
        public string OPTConPhone2 { get; set; }
        public string OPTConFax { get; set; }
        public string OPTConEmailID { get; set; }
        public double? RTAAccountType { get; set; }
        public string RTAAccountTypeDesc { get; set; }
        public double? MaxUser { get; set; }
        public double? CDSNoOfShares { get; set; }
        public string ElecConf { get; set; }
        public double? RTANetWorth { get; set; }
        public DateTime? RTANetWorthDate { get; set; }
        public DateTime? SuspDate { get; set; }
    }
}
