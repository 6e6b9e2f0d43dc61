/*
 * Holds one KYC record keyed by AccountID, with name, parent, birth, identity, address, contact
 * and proof fields. Values are plain strings apart from the nullable dates and AadharNo, so
 * nothing here validates or formats them.
 */
using System;

namespace Dravonix.Models.Masters.UCICKYC
{
    public class KYCRecord40
    {
        public string AccountID { get; set; }
        public string Prefix { get; set; }
        /// <summary>
        /// The holder, father or spouse, and mother each have a whole-name field beside first,
        /// middle and last parts, and nothing here keeps the two in step.
        /// </summary>
        public string Name { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string FatherSpouse { get; set; }
        public string FatherSpousePrefix { get; set; }
        public string FatherSpouseName { get; set; }
        public string FatherFirstName { get; set; }
        public string FatherMiddleName { get; set; }
        public string FatherlastName { get; set; }
        public string MotherPrefix { get; set; }
        public string MotherName { get; set; }
        public string MotherFirstName { get; set; }
        public string MotherMiddleName { get; set; }
        public string MotherLastName { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string Gender { get; set; }
        public string PanNo { get; set; }
        /// <summary>
        /// Unlike PanNo and the other identity fields, AadharNo is a nullable double rather than a
        /// string.
        /// </summary>
        public double? AadharNo { get; set; }
        public string EKYCAuth { get; set; }
        public string OnlineVerification { get; set; }
        public string Designation { get; set; }
        /// <summary>
        /// DesignationOther, StateOther and IDProofOther are separate strings beside their coded
        /// fields, and nothing here ties one to the value of the other.
        /// </summary>
        public string DesignationOther { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        public string PINCode { get; set; }
        public string District { get; set; }
        public string StateCode { get; set; }
        public string StateOther { get; set; }
        public string Country { get; set; }
        public string ISD { get; set; }
        public string STD { get; set; }
        public string Mobile { get; set; }
        public string PhoneNo { get; set; }
        public string EmailID { get; set; }
        public string DIN { get; set; }
        public string IDProof { get; set; }
        public string IDProofOther { get; set; }
        public string IDProofRef { get; set; }
        /// <summary>
        /// Nullable, so a record without proof dates holds null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? IDProofDate { get; set; }
        public DateTime? IDProofExpDate { get; set; }
        public string IDProofName { get; set; }
        public string SerialNo { get; set; }
        public string AddressProofName { get; set; }
        public string AddressProofID { get; set; }
        public string PhotoName { get; set; }
        public string IDProofAndAddressName { get; set; }
        public string CurrentAddressProof { get; set; }
    }
}
