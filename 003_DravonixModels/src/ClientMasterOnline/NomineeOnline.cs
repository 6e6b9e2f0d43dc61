/*
 * Holds one nominee row for a client, keyed by FirmID and ClientCode with SLNO and NomineeSerialNo
 * as further numbering fields, and has only auto-properties with no logic or checks. Every text
 * field is a string that starts null, so callers must tell blank and missing values apart
 * themselves. DOB, the two address-proof dates and SharePercentage are nullable, so null means "no
 * value" rather than zero or DateTime.MinValue. Parent, maiden, address and proof details sit flat
 * in this one object instead of in nested types.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.ClientMasterOnline
{
    public class NomineeOnline
    {
        public string SLNO { get; set; }
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string NomineeType { get; set; }
        public string Relation { get; set; }      
        public string PreFix { get; set; }
        public string Name { get; set; }
        public string FatherSpouse { get; set; }
        public string FatherPreFix { get; set; }
        public string FatherName { get; set; }
        public string MotherPreFix { get; set; }
        public string MotherName { get; set; }
        public string MaidenPreFix { get; set; }
        public string MaidenName { get; set; }
        public DateTime? DOB { get; set; }
        public string PANNO { get; set; }
        public string UID { get; set; }
        public string Gender { get; set; }
        public string MaritalStatus { get; set; }
        public string ResidentialStatus { get; set; }
        public string Nationnality { get; set; }
        public string Occupation { get; set; }
        public string OccupationOther { get; set; }
        public string IDProof { get; set; }
        public string IDProofRefNo { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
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
        public DateTime? AddressProofDateExpiry { get; set; }
        /// <summary>
        /// Delete is a string rather than a bool, so no value or format is enforced here.
        /// </summary>
        public string Delete { get; set; }        
        /// <summary>
        /// Nullable double, so null (no share given) stays distinct from 0; as binary floating
        /// point, a sum of shares such as 33.33 + 33.33 + 33.34 may not compare exactly equal to
        /// 100.
        /// </summary>
        public double? SharePercentage { get; set; }
        public string EmailID { get; set; }
        public string ISD { get; set; }
        public string Mobile { get; set; }   
        public string MinorInd { get; set; }        
        public string NomineeSerialNo { get; set; }
        public string TradingAccountType { get; set; }
        public string NomineeOptFlag { get; set; }        
    }
}
