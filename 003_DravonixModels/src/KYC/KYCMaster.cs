/*
 * Holds the core KYC profile of a registration: identity, parentage, personal status, ID proof,
 * IPV, incorporation and registration details, income and net worth, and payout settings. It
 * carries the PanNo and ClientName for the RegistrationNo and FirmID that the other KYC records
 * repeat. The dates and the numeric NetWorth and SettlementDays are nullable, so an absent value
 * stays null.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.KYC
{
    public class KYCMaster
    {
        public string RegistrationNo { get; set; }
        public string FirmID { get; set; }
        public string PanNo { get; set; }
        public string ClientName { get; set; }
        public string AccountID { get; set; }
        public string ClientType { get; set; }
        public string FatherSpouse { get; set; }
        public string FatherPreFix { get; set; }
        public string FatherName { get; set; }
        public string MotherPrefix { get; set; }
        public string MotherName { get; set; }
        public string MaidenPrefix { get; set; }
        public string MaidenName { get; set; }
        public DateTime? DOB { get; set; }
        public string Gender { get; set; }
        public string MaritalStatus { get; set; }
        public string Nationality { get; set; }
        public string ResidentialStatus { get; set; }
        public string Occupation { get; set; }
        public string OtherOccupation { get; set; }
        public string IDProof { get; set; }
        public string IDProofRef { get; set; }
        public DateTime? IDProofExpDate { get; set; }
        public string Aadhar { get; set; }
        public string IPVCode { get; set; }
        public DateTime? IPVDate { get; set; }
        public string PEP { get; set; }
        public DateTime? DOC { get; set; }
        public string IncorpPlace { get; set; }
        public string CIN { get; set; }
        public string RegnNo { get; set; }
        public DateTime? RegDate { get; set; }
        public string RegPlace { get; set; }
        public string RegAuth { get; set; }
        public string AnnualIncomeCode { get; set; }
        public DateTime? AnnualIncomeDate { get; set; }

        /// <summary>
        /// NetWorth is a double here but a decimal in ClientKYCMasterModif, so copying between the
        /// two needs an explicit cast in either direction. A double beyond decimal's range throws
        /// OverflowException when cast.
        /// </summary>
        public double? NetWorth { get; set; }

        public DateTime? NetWorthDate { get; set; }

        public string SecPayout { get; set; }

        public double? SettlementDays { get; set; }
    }
}
