using System;

namespace Dravonix.Models.Masters.CDSLClientAO
{
    /// <summary>
    /// First holder row of the CDSL account opening export (record 02).
    /// </summary>
    public class CDSLFirstHolderAOExportDetail
    {
        /// <summary>
        /// AadharNo and PANNo are text, like every code here, and none is checked in this class.
        /// </summary>
        public string AadharNo { get; set; }
        /// <summary>
        /// The spelling differs from AadharVerificationFlag on the nominee and signatory rows, so
        /// map each row by its own name.
        /// </summary>
        public string AadharVarificaionFlag { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string BOAccountOpening { get; set; }
        /// <summary>
        /// BOID is text so leading zeros survive.
        /// </summary>
        public string BOID { get; set; }
        public string BOPrefix { get; set; }
        public string BOTitle { get; set; }
        public string City { get; set; }
        public string CityCode { get; set; }
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public string EmailID { get; set; }
        public string FatherName { get; set; }
        public string FirstName { get; set; }
        public string ITCircle { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string MobileISD { get; set; }
        public string MobileNo { get; set; }
        public string Name { get; set; }
        public string NameChangeReason { get; set; }
        public string PANNo { get; set; }
        public string PANVerificationFlag { get; set; }
        /// <summary>
        /// PINCode is text so leading zeros survive.
        /// </summary>
        public string PINCode { get; set; }
        public string POATypeFlag { get; set; }
        public string PhoneISD { get; set; }
        public string PhoneNo { get; set; }
        public string ProductCode { get; set; }
        public string SignatureFileFlag { get; set; }
        public string SmartRegIndicator { get; set; }
        public string StateCode { get; set; }
        public string StateName { get; set; }
    }

    /// <summary>
    /// Additional address row of the CDSL account opening export (record 07).
    /// </summary>
    public class CDSLAddressAOExport
    {
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressTrxType { get; set; }
        public string BOPrefix { get; set; }
        public string BOTitle { get; set; }
        public string City { get; set; }
        public string CityCode { get; set; }
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public string FatherName { get; set; }
        /// <summary>
        /// This row has FaxNo where the nominee and signatory rows have Fax.
        /// </summary>
        public string FaxNo { get; set; }
        public string FirstName { get; set; }
        public string ITCircle { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string PANNo { get; set; }
        public string PINCode { get; set; }
        public string StateCode { get; set; }
        public string StateName { get; set; }
    }

    /// <summary>
    /// Nominee row of the CDSL account opening export. SharePercentage is rescaled to hundredths
    /// of a percent when written.
    /// </summary>
    public class CDSLNomineeAOExport
    {
        public string AadharNo { get; set; }
        public string AadharVerificationFlag { get; set; }
        public string AccountName { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string CityCode { get; set; }
        public string Country { get; set; }
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        /// <summary>
        /// DateOfBirth is nullable; a missing date stays null.
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
        public string EmailID { get; set; }
        public string FatherName { get; set; }
        public string FatherPrefix { get; set; }
        public string FatherSpouse { get; set; }
        public string Fax { get; set; }
        public string FirstName { get; set; }
        public string ITCircle { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string NameChangeReason { get; set; }
        /// <summary>
        /// NewSharePercentage sits beside SharePercentage, and each may be null.
        /// </summary>
        public double? NewSharePercentage { get; set; }
        public string PANNo { get; set; }
        public string PINCode { get; set; }
        public string Phone { get; set; }
        public string PhoneISD { get; set; }
        public string PurposeCode { get; set; }
        public string Relation { get; set; }
        public string ResidualFlag { get; set; }
        public string SerialNo { get; set; }
        public string SetupType { get; set; }
        /// <summary>
        /// A percent value: 33.33 becomes 3333 in hundredths when written.
        /// </summary>
        public double? SharePercentage { get; set; }
        public string State { get; set; }
        public string StateCode { get; set; }
        public string StateName { get; set; }
    }

    /// <summary>
    /// Authorised signatory row of the CDSL account opening export.
    /// </summary>
    public class CDSLAuthAOExport
    {
        /// <summary>
        /// Unlike the nominee row, this row has SEBIRegNo and no AccountName or CountryName.
        /// </summary>
        public string AadharNo { get; set; }
        public string AadharVerificationFlag { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string CityCode { get; set; }
        public string CountryCode { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string EmailID { get; set; }
        public string FatherName { get; set; }
        public string FatherPrefix { get; set; }
        public string FatherSpouse { get; set; }
        public string Fax { get; set; }
        public string FirstName { get; set; }
        public string ITCircle { get; set; }
        public string LastName { get; set; }
        public string MiddleName { get; set; }
        public string PANNo { get; set; }
        public string PINCode { get; set; }
        public string Phone { get; set; }
        public string PhoneISD { get; set; }
        public string PurposeCode { get; set; }
        public string SEBIRegNo { get; set; }
        public string SerialNo { get; set; }
        public string State { get; set; }
        public string StateCode { get; set; }
    }

    /// <summary>
    /// Has no members, so it serializes as an empty object.
    /// </summary>
    public class CDSLSECountModif
    {
    }
}
