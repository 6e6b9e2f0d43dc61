/*
 * Holds one nominee's personal, address and contact details as plain settable properties.
 * NSDLClientMasterDetail carries a list of these in nomineeDetail. Several pairs of properties
 * look alike but are stored separately, and nothing in this class keeps them in step.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLNominee
    {
        /// <summary>
        /// SLNO here and SerialNo further down are two independent strings; setting one does not
        /// fill the other.
        /// </summary>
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
        /// <summary>
        /// DOB, AddressProofDate and AddressProofDateExpiry are Nullable&lt;DateTime&gt;, and no
        /// check orders the proof date before its expiry.
        /// </summary>
        public Nullable<DateTime> DOB { get; set; }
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
        public string Address4 { get; set; }
        public string City { get; set; }
        public string Pincode { get; set; }
        public string District { get; set; }
        /// <summary>
        /// State and Country sit beside StateName and CountryName further down, and all four are
        /// separate strings with no link between them.
        /// </summary>
        public string State { get; set; }
        public string StateOther { get; set; }
        public string Country { get; set; }
        public string AddressProof { get; set; }
        public string AddressProofOther { get; set; }
        public string AddressProofRef { get; set; }
        public Nullable<DateTime> AddressProofDate { get; set; }
        public Nullable<DateTime> AddressProofDateExpiry { get; set; }
        public string Delete { get; set; }
        public string Phone { get; set; }
        public string Fax { get; set; }
        public string Mobile { get; set; }
        public string EmailID { get; set; }
        public string VID { get; set; }
        /// <summary>
        /// MinorNomineeIndicator and MinorInd further down are distinct properties, so writers and
        /// readers must use the same one.
        /// </summary>
        public string MinorNomineeIndicator { get; set; }
        public string SerialNo { get; set; }
        public string PurposeCode { get; set; }
        /// <summary>
        /// SharePercentage is a Nullable&lt;double&gt; while SharePerOfNominee is a string. For
        /// example, 50.5 set here leaves SharePerOfNominee null unless a caller also sets it.
        /// </summary>
        public Nullable<double> SharePercentage { get; set; }
        public string StateName { get; set; }
        public string CountryName { get; set; }
        public string MinorInd { get; set; }
        public string SharePerOfNominee { get; set; }
    }
}
