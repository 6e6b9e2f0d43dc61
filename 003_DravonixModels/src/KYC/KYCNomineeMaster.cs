/*
 * Holds one nominee for a registration, told apart by SerialNo. It covers the nominee's own
 * identity, parentage, status, ID proof and contact details, plus a full address and an address
 * proof. Every value is a settable string apart from DOB, AddressProofDate and
 * AddressProofExpDate, which stay null when unset.
 */
using System;

namespace Dravonix.Models.KYC
{
    public class KYCNomineeMaster
    {
        public string FirmID { get; set; }
        public string SerialNo { get; set; }
        public string RegistrationNo { get; set; }
        public string AccountID { get; set; }
        public string NomineeType { get; set; }
        public string NomineeRelation { get; set; }
        public string NomineePrefix { get; set; }
        public string NomineeName { get; set; }
        /// <summary>
        /// NomineeFather is a separate property from NomineeFatherPrefix and NomineeFatherName; the
        /// class keeps them independent and derives none of them from the others.
        /// </summary>
        public string NomineeFather { get; set; }
        public string NomineeFatherPrefix { get; set; }
        public string NomineeFatherName { get; set; }
        public string NomineeMotherPrefix { get; set; }
        public string NomineeMotherName { get; set; }
        public string NomineeMaidenPrefix { get; set; }
        public string NomineeMaidenName { get; set; }
        public DateTime? DOB { get; set; }
        public string PanNo { get; set; }
        public string UID { get; set; }
        public string Gender { get; set; }
        public string MaritalStatus { get; set; }
        public string ResidentialStatus { get; set; }
        public string Nationality { get; set; }
        public string Occupation { get; set; }
        public string OccupationOther { get; set; }
        public string IDProof { get; set; }
        public string IDProofRefNo { get; set; }
        /// <summary>
        /// ContactDetail is a single string, unlike KYCContactMaster, which splits ISD, STD and
        /// number, so any split is left to the code that fills or reads it.
        /// </summary>
        public string ContactDetail { get; set; }
        public string AddLine1 { get; set; }
        public string AddLine2 { get; set; }
        public string AddLine3 { get; set; }
        public string City { get; set; }
        public string Pincode { get; set; }
        public string District { get; set; }
        public string State { get; set; }
        public string StateOther { get; set; }
        public string Country { get; set; }
        public string AddressProof { get; set; }
        public string AddressProofOther { get; set; }
        public string AddressProofRef { get; set; }
        public DateTime? AddressProofDate { get; set; }
        public DateTime? AddressProofExpDate { get; set; }

    }
}
