/*
 * Captures a compact client profile: contact details and PAN, birth date, family names, personal
 * and proof details, income and net worth, FATCA values and depository identifiers. Everything can
 * be set with no checks, and every member starts null.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class OLEKYCDetail
    {
        public string TokenNo { get; set; }
        public string AccountID { get; set; }
        /// <summary>
        /// ISD is kept apart from MobileNo; this class stores no combined number.
        /// </summary>
        public string ISD { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
        public string PANNo { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string ClientType { get; set; }
        public string ClientName { get; set; }
        public string FatherSpouse { get; set; }
        public string FatherPrefix { get; set; }
        public string FatherName { get; set; }
        public string MotherPrefix { get; set; }
        public string MotherName { get; set; }
        public string MaidenPrefix { get; set; }
        public string MaidenName { get; set; }
        public string Gender { get; set; }
        public string MaritalStatus { get; set; }
        public string Nationality { get; set; }
        public string ResidentialStatus { get; set; }
        public string Occupation { get; set; }    
        public string OccupationOther { get; set; }
        public string IDProof { get; set; }
        public string IDProofRef { get; set; }
        /// <summary>
        /// This is named Aadhar, while OLEKYCClientMasterDetail uses AadharNo, so a mapping that
        /// matches by property name will not pair them.
        /// </summary>
        public string Aadhar { get; set; }
        public string AnnualIncomeCode { get; set; }
        public DateTime? AnnualIncomeDate { get; set; }
        /// <summary>
        /// This is a string, whereas OLEKYCClientMasterDetail types NetWorth as double?, so moving
        /// a value across needs a parse, which fails on empty text.
        /// </summary>
        public string NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        public string FatcaFlag { get; set; }
        public DateTime? FatcaDate { get; set; }
        public string FatcaCountry { get; set; }
        public string FatcaTIN { get; set; }
        public string ClientDPID { get; set; }
        public string DPID { get; set; }
        public string InstaBOID { get; set; }
        /// <summary>
        /// MobileBelongTo and EmailBelongTo are free text, and no fixed set of values is checked
        /// here.
        /// </summary>
        public string MobileBelongTo { get; set; }
        public string EmailBelongTo { get; set; }
    }
}
