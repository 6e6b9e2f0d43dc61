/*
 * Plain data holders for the individual client part of an NSE NDML KYC upload: a client record and
 * an address record, each a bag of public auto-properties with no logic. Phone numbers are split
 * into ISD, STD and number members for both office and residence. IPV sits next to IPVName,
 * IPVDesignation and IPVOrganization.
 */
using System;

namespace Dravonix.Models.Masters.UCINSENDML
{
    /// <summary>
    /// Individual client record of the NSE NDML KYC upload, with the fields its validators read.
    /// </summary>
    public class UCINSENDMLIndividualClientDetail
    {
        /// <summary>
        /// Nullable, as are DOB, DeclarationDate and NetWorthDate, so an unset date is null rather
        /// than DateTime.MinValue.
        /// </summary>
        public DateTime? ActivationDate { get; set; }
        public string BranchCode { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public DateTime? DOB { get; set; }
        public DateTime? DeclarationDate { get; set; }
        public string DocumentCopiesRecived { get; set; }
        public string DocumentRecived { get; set; }
        public string Email { get; set; }
        public string FatherName { get; set; }
        public string Fax { get; set; }
        public string Gender { get; set; }
        public string GrossAnnualIncomeRange { get; set; }
        public string IDProof { get; set; }
        public string IPV { get; set; }
        public string IPVDesignation { get; set; }
        public string IPVName { get; set; }
        public string IPVOrganization { get; set; }
        public string InternalRefNo { get; set; }
        public string KYCSubmitted { get; set; }
        public string MaritalStatus { get; set; }
        public string MobileNo { get; set; }
        public string Nationality { get; set; }
        public string NationalityOther { get; set; }
        public double? NetWorth { get; set; }
        public DateTime? NetWorthDate { get; set; }
        /// <summary>
        /// A count held as text, so the type neither parses it nor checks it against the document
        /// members.
        /// </summary>
        public string NumberOfDocSubmitted { get; set; }
        public string Occupation { get; set; }
        public string OfficeContactNo { get; set; }
        /// <summary>
        /// ISD and STD are strings separate from OfficeContactNo, so a full office number spans
        /// three members.
        /// </summary>
        public string OfficeISD { get; set; }
        public string OfficeSTD { get; set; }
        public string OtherInformation { get; set; }
        public string OtherOccupation { get; set; }
        public string PAN { get; set; }
        public string PANExemptFlag { get; set; }
        public string PEP { get; set; }
        public string ProofOther { get; set; }
        public string RecordType { get; set; }
        public string ResidenceContactNo { get; set; }
        public string ResidentISD { get; set; }
        public string ResidentSTD { get; set; }
        public string ResidentialStatus { get; set; }
        public string SenderRefNo1 { get; set; }
        public string SenderRefNo2 { get; set; }
        public string TMCode { get; set; }
        public string UpdateFlag { get; set; }
    }

    /// <summary>
    /// Unlike UCINDMLClientAddressDetail, it has no AddressType, so an instance on its own does not
    /// say which address it holds.
    /// </summary>
    public class UCINSENDMLClientAddressDetail
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressProof { get; set; }
        public string AddressProofOther { get; set; }
        /// <summary>
        /// CPSame and StateOther are plain strings, and no member ties StateOther to StateCode.
        /// </summary>
        public string CPSame { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string PINCode { get; set; }
        public string StateCode { get; set; }
        public string StateOther { get; set; }
    }
}
