/*
 * Describes one person linked to an account under a firm, with identity, contact, address and
 * proof fields. Apart from Delete, every member is an auto-property that starts as null, and the
 * dates are nullable, so a missing birth or proof date stays null. Delete is the only property
 * with a preset value.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Masters
{
    public class RelatedPersonDetail
    {
        /// <summary>
        /// RowID, SlNo and SerialNo are all strings, and nothing here sets them or keeps them
        /// unique.
        /// </summary>
        public string RowID { get; set; }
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
        public string Remark { get; set; }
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
        public DateTime? IDRoofDate { get; set; }
        public DateTime? IDProofExpiryDate { get; set; }

        /// <summary>
        /// Delete starts as "N" on each new instance, so an untouched record carries "N" rather
        /// than null. The setter stores any assigned value unchanged, including null.
        /// </summary>
        private string _delete = "N";
        public string Delete { get { return _delete; } set { _delete = value; } }
        public string SerialNo { get; set; }
        public string AddressProof { get; set; }
        public string AddressProofNo { get; set; }
        public string ClientCode { get; set; }
    }

}
