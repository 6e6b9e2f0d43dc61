/*
 * Data holder for one nominee of a client, carrying identity, family names, proof, address and
 * contact details along with a share percentage and status flags. The Delete property is backed by
 * the private _delete field declared at the end of the class, which starts as "N", so callers read
 * and write the marker through Delete while the field supplies the default.
 */
using System;
using System.ComponentModel.DataAnnotations;


using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class Nominee
    {
        public string SLNO { get; set; }
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string NomineeType { get; set; }
        public string Relation { get; set; }
        public string PreFix { get; set; }
        public string Name { get; set; }
        public string FatherSpouse { get; set; }
        public string NomineeOptFlag { get; set; }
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
        /// Exposes _delete directly; the setter stores any string, null included, so only the
        /// initializer guarantees the "N" starting value.
        /// </summary>
        public string Delete
        {
            get
            {
                return _delete;
            }
            set
            {
                _delete = value;
            }
        }
        /// <summary>
        /// Nullable, so an unset share reads as null; this class places no bound on its value.
        /// </summary>
        public double? SharePercentage { get; set; }
        public string EmailID { get; set; }
        public string ISD { get; set; }
        public string Mobile { get; set; }
        public string MinorInd { get; set; }
        public string NomineeSerialNo { get; set; }
        public string NomineeStatusFlag { get; set; }
        public string NomineeStatusCheck { get; set; }
        public string PassportNo { get; set; }
        public string DrivingLicence { get; set; }

        /// <summary>
        /// Field initializers run before any constructor body, so _delete holds "N" even though it
        /// is declared after the property that reads it.
        /// </summary>
        string _delete = "N";
    }
}
