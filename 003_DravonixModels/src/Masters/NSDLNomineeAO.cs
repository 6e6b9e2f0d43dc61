/*
 * Holds one nominee entry for a ClientCode under a FirmID. It covers the names and parent names
 * with their prefixes, date of birth, identity numbers, personal status, a four-line address,
 * proofs with dates, contacts, share percentage and status. Every member is a nullable
 * auto-property with no initializer and no logic, so a new instance is entirely null. Any rule
 * about which fields are required lives outside this class.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLNomineeAO
    {
        /// <summary>
        /// SLNO and SerialNo are separate string members. Nothing keeps them in step, so code that
        /// reads one must not assume the other holds the same value.
        /// </summary>
        public string? SLNO
        {
            get;
            set;
        }
        public string? FirmID
        {
            get;
            set;
        }
        public string? ClientCode
        {
            get;
            set;
        }
        public string? NomineeType
        {
            get;
            set;
        }
        public string? Relation
        {
            get;
            set;
        }
        /// <summary>
        /// Each name has its own prefix string: PreFix goes with Name, and FatherPreFix,
        /// MotherPreFix and MaidenPreFix go with the matching names. A prefix can be set while its
        /// name is null.
        /// </summary>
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
        /// <summary>
        /// FatherSpouse is a string stored beside FatherName. The class neither links the two nor
        /// limits its values.
        /// </summary>
        public string? FatherSpouse
        {
            get;
            set;
        }
        public string? FatherPreFix
        {
            get;
            set;
        }
        public string? FatherName
        {
            get;
            set;
        }
        public string? MotherPreFix
        {
            get;
            set;
        }
        public string? MotherName
        {
            get;
            set;
        }
        public string? MaidenPreFix
        {
            get;
            set;
        }
        public string? MaidenName
        {
            get;
            set;
        }
        /// <summary>
        /// DOB is a nullable DateTime. MinorNomineeIndicator is stored separately and not derived
        /// from it, so the two can disagree unless a caller sets both.
        /// </summary>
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
        public string? Gender
        {
            get;
            set;
        }
        public string? MaritalStatus
        {
            get;
            set;
        }
        public string? ResidentialStatus
        {
            get;
            set;
        }
        public string? Nationnality
        {
            get;
            set;
        }
        public string? Occupation
        {
            get;
            set;
        }
        /// <summary>
        /// OccupationOther, StateOther and AddressProofOther are free-text companions to
        /// Occupation, State and AddressProof. Nothing here clears them when the main field
        /// changes.
        /// </summary>
        public string? OccupationOther
        {
            get;
            set;
        }
        public string? IDProof
        {
            get;
            set;
        }
        public string? IDProofRefNo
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
        public string? Address4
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
        /// <summary>
        /// State and Country are stored beside StateName and CountryName further down. Neither pair
        /// is derived from the other.
        /// </summary>
        public string? State
        {
            get;
            set;
        }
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
        public string? AddressProof
        {
            get;
            set;
        }
        public string? AddressProofOther
        {
            get;
            set;
        }
        public string? AddressProofRef
        {
            get;
            set;
        }
        /// <summary>
        /// AddressProofDate and AddressProofDateExpiry are independent values. No check here keeps
        /// the expiry after the other date.
        /// </summary>
        public DateTime? AddressProofDate
        {
            get;
            set;
        }
        public DateTime? AddressProofDateExpiry
        {
            get;
            set;
        }
        /// <summary>
        /// Delete is a string marker with no default, so it is null on a new instance.
        /// </summary>
        public string? Delete
        {
            get;
            set;
        }
        public string? Phone
        {
            get;
            set;
        }
        public string? Fax
        {
            get;
            set;
        }
        public string? Mobile
        {
            get;
            set;
        }
        public string? EmailID
        {
            get;
            set;
        }
        public string? VID
        {
            get;
            set;
        }
        public string? MinorNomineeIndicator
        {
            get;
            set;
        }
        public string? SerialNo
        {
            get;
            set;
        }
        public string? PurposeCode
        {
            get;
            set;
        }
        /// <summary>
        /// SharePercentage is a nullable double for one nominee. No total across a client's
        /// nominees is kept or checked here, so making the shares add up is left to the caller.
        /// </summary>
        public double? SharePercentage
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
        public string? PassportNo
        {
            get;
            set;
        }
        public string? DLNo
        {
            get;
            set;
        }
        public string? NomStatus
        {
            get;
            set;
        }
    }
}
