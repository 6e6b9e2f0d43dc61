/*
 * Carries one related person of an account, numbered by SlNo: name, father, designation, birth
 * date and IDs such as PAN, UID, DIN, VID and CKYC reference, phone and email contacts, a full
 * address, ID proof details, and string flags for reports, SMS, PAN, UID, Aadhar and family
 * accounts. Everything is a settable property without checks.
 */
using System;
using System.Data.SqlClient;
using FluentValidation;


using System.Web;
using Dapper;

using System.Security.Cryptography;
using FluentValidation.Results;





namespace Dravonix.Models.Masters
{
    public class NSDLRelatedPersonDetail
    {


        /// <summary>
        /// SlNo is a string, so sorting by it as text puts "10" before "2".
        /// </summary>
        public string SlNo { get; set; }
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string PreFix { get; set; }
        public string Name { get; set; }
        public string Father { get; set; }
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
        /// The proof issue date is named IDRoofDate as written, and code binding by name must use
        /// that spelling.
        /// </summary>
        public DateTime? IDRoofDate { get; set; }
        public DateTime? IDProofExpiryDate { get; set; }
        public string Delete { get; set; }

        public string PurposeCode { get; set; }
        public string StateName { get; set; }
        public string CountryName { get; set; }
        public string EmailID2 { get; set; }
        public string PhysicalReportFlag { get; set; }
        public string SMSFlag { get; set; }
        /// <summary>
        /// Two similar pairs exist, FamilyAccEmailFLag and FmailyAccMobileFlag here and
        /// FamilyAccFlagEmail and FamilyAccFlagMobile below; they are separate properties and
        /// nothing keeps them in step.
        /// </summary>
        public string PANVarificationFLag { get; set; }
        public string PANAutherizationFLag { get; set; }
        public string FamilyAccEmailFLag { get; set; }
        public string FmailyAccMobileFlag { get; set; }

        public string NoUIDReason { get; set; }
        public string VID { get; set; }
        public string AadharAuthenticatedUIDAI { get; set; }
        public string Fax { get; set; }
        public string PANVarify { get; set; }
        public string UIDVerifyFlag { get; set; }
        public string FamilyAccFlagEmail { get; set; }
        public string FamilyAccFlagMobile { get; set; }
        public string CKYCRefNo { get; set; }
        public string Gender { get; set; }



    }
}
