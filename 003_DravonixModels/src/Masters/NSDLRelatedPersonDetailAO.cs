/*
 * Holds one related person linked to an AccountID under a FirmID. It covers name with prefix and
 * father, designation, date of birth, identity numbers, contact and address fields, an ID proof
 * with dates, and a set of string flags. Every member is a nullable auto-property with no
 * initializer or logic, so a new instance is entirely null, and the class enforces no required
 * field, format or set of values.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLRelatedPersonDetailAO
    {
        /// <summary>
        /// SlNo is a string, so sorting rows by it sorts as text and places "10" before "2".
        /// </summary>
        public string? SlNo
        {
            get;
            set;
        }
        public string? FirmID
        {
            get;
            set;
        }
        public string? AccountID
        {
            get;
            set;
        }
        public string? PreFix
        {
            get;
            set;
        }
        public string? Name
        {
            get;
            set;
        }
        public string? Father
        {
            get;
            set;
        }
        public string? Designation
        {
            get;
            set;
        }
        public DateTime? DOB
        {
            get;
            set;
        }
        public string? PANNO
        {
            get;
            set;
        }
        public string? UID
        {
            get;
            set;
        }
        public string? DIN
        {
            get;
            set;
        }
        public string? Status
        {
            get;
            set;
        }
        /// <summary>
        /// Email and EmailID2 are separate strings. Nothing here requires either one or keeps them
        /// different.
        /// </summary>
        public string? Email
        {
            get;
            set;
        }
        /// <summary>
        /// ISD, STD and Phone are stored as three strings, so joining them into one number is left
        /// to the caller. Mobile and Fax are kept apart from them.
        /// </summary>
        public string? ISD
        {
            get;
            set;
        }
        public string? STD
        {
            get;
            set;
        }
        public string? Phone
        {
            get;
            set;
        }
        public string? Mobile
        {
            get;
            set;
        }
        public string? Address1
        {
            get;
            set;
        }
        public string? Address2
        {
            get;
            set;
        }
        public string? Address3
        {
            get;
            set;
        }
        public string? City
        {
            get;
            set;
        }
        public string? Pincode
        {
            get;
            set;
        }
        public string? District
        {
            get;
            set;
        }
        public string? State
        {
            get;
            set;
        }
        /// <summary>
        /// StateOther is free text stored beside State. State and Country are not derived from
        /// StateName and CountryName, which are separate members further down.
        /// </summary>
        public string? StateOther
        {
            get;
            set;
        }
        public string? Country
        {
            get;
            set;
        }
        public string? IDProof
        {
            get;
            set;
        }
        public string? IDProofOther
        {
            get;
            set;
        }
        public string? IDRefNo
        {
            get;
            set;
        }
        /// <summary>
        /// IDRoofDate and IDProofExpiryDate are independent nullable dates. No check here keeps
        /// IDProofExpiryDate after IDRoofDate.
        /// </summary>
        public DateTime? IDRoofDate
        {
            get;
            set;
        }
        public DateTime? IDProofExpiryDate
        {
            get;
            set;
        }
        public string? Delete
        {
            get;
            set;
        }
        public string? PurposeCode
        {
            get;
            set;
        }
        public string? StateName
        {
            get;
            set;
        }
        public string? CountryName
        {
            get;
            set;
        }
        public string? EmailID2
        {
            get;
            set;
        }
        /// <summary>
        /// The flag members from here on are strings, not bools. An unset flag is null rather than
        /// false, and any value a caller assigns is kept as it is.
        /// </summary>
        public string? PhysicalReportFlag
        {
            get;
            set;
        }
        public string? SMSFlag
        {
            get;
            set;
        }
        public string? PANVarificationFLag
        {
            get;
            set;
        }
        public string? PANAutherizationFLag
        {
            get;
            set;
        }
        public string? FamilyAccEmailFLag
        {
            get;
            set;
        }
        public string? FmailyAccMobileFlag
        {
            get;
            set;
        }
        /// <summary>
        /// NoUIDReason is stored apart from UID and VID. This class does not require it when those
        /// are empty.
        /// </summary>
        public string? NoUIDReason
        {
            get;
            set;
        }
        public string? VID
        {
            get;
            set;
        }
        public string? AadharAuthenticatedUIDAI
        {
            get;
            set;
        }
        public string? Fax
        {
            get;
            set;
        }
        public string? NameChangeReasonCode
        {
            get;
            set;
        }
        public string? Gender
        {
            get;
            set;
        }
    }
}
