/*
 * Holds one related person linked to an account by FirmID and AccountID, with SlNo and SerialNo as
 * separate numbering fields. Identity, contact, address and proof details are flat auto-properties
 * with no checks, so any format rule for phone, pincode or proof numbers is up to the caller. DOB,
 * IDRoofDate and IDProofExpiryDate are nullable, so an absent date stays null instead of
 * DateTime.MinValue; every other field is a string that starts null.
 */
using System;

namespace Dravonix.Models.ClientMasterOnline
{
    public class RelatedPersonDetailOnline
    {
        public string SlNo { get; set; }
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string PreFix { get; set; }
        public string Name { get; set; }
        public string FatherSpouse { get; set; }
        public string FatherSpousePrefix { get; set; }
        public string Father { get; set; }
        public string MotherPrefix { get; set; }
        public string MotherName { get; set; }        
        public string Gender { get; set; }
        public string Designation { get; set; }
        public DateTime? DOB { get; set; }
        public string PANNO { get; set; }
        public string UID { get; set; }
        public string DIN { get; set; }
        public string Status { get; set; }
        public string Email { get; set; }
        public string ISD { get; set; }
        public string STD { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string Pincode { get; set; }
        public string District { get; set; }
        public string State { get; set; }
        public string StateOther { get; set; }
        public string Country { get; set; }
        public string IDProof { get; set; }
        public string IDProofOther { get; set; }
        public string IDRefNo { get; set; }
        /// <summary>
        /// Nullable; no rule here keeps this date before IDProofExpiryDate.
        /// </summary>
        public DateTime? IDRoofDate { get; set; }
        public DateTime? IDProofExpiryDate { get; set; }
        public string Delete { get; set; }
        public string SerialNo { get; set; }
        public string AddressProof { get; set; }
        public string AddressProofNo { get; set; }
    }
}
