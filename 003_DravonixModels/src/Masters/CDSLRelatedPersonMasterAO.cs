/*
 * Holds one person related to an account: name with father details, designation, birth date,
 * identity numbers and their verification fields, status, contact numbers, a three-line address
 * and holder type. The empty constructor sets nothing, so every member starts null, and the class
 * checks no value.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLRelatedPersonMasterAO
    {
		public string SlNo
		{ get; set; }
		public string FirmID
		{ get; set; }
		public string AccountID
		{ get; set; }
		public string Prefix
		{ get; set; }
		public string Name
		{ get; set; }
		public string FatherPrefix
		{ get; set; }
		public string FatherName
		{ get; set; }
		public string Designation
		{ get; set; }
		public DateTime? DateOfBirth
		{ get; set; }
		public string PANNo
		{ get; set; }
		public string AadharNo
		{ get; set; }
		public string DIN
		{ get; set; }
		public string Status
		{ get; set; }
		public string EmailID
		{ get; set; }
		public string ISD
		{ get; set; }
		public string STD
		{ get; set; }
		public string PhoneNo
		{ get; set; }
		public string MobileNo
		{ get; set; }
		public string AddressLine1
		{ get; set; }
		public string AddressLine2
		{ get; set; }
		public string AddressLine3
		{ get; set; }
		public string City
		{ get; set; }
		public string PINCode
		{ get; set; }
		public string District
		{ get; set; }
		public string State
		{ get; set; }
		public string StateOther
		{ get; set; }
		public string Country
		{ get; set; }
		/// <summary>
		/// FirstName, MiddleName and LastName are kept next to Name with no code joining them, so
		/// the two forms can differ.
		/// </summary>
		public string FirstName
		{ get; set; }
		public string MiddleName
		{ get; set; }
		public string LastName
		{ get; set; }
		public string PANExempt
		{ get; set; }
		public string PANVerificationCode
		{ get; set; }
		public string PANVerificationFlag
		{ get; set; }
		public DateTime? DOO
		{ get; set; }
		public string NameChangeReason
		{ get; set; }
		public string AadharVarificationFlag
		{ get; set; }
		public string NASequence
		{ get; set; }
		public string Remark
		{ get; set; }
		public string HolderType
		{ get; set; }
		/// <summary>
		/// StateName and CountryName are stored apart from State and Country, and nothing here
		/// keeps each pair consistent.
		/// </summary>
		public string StateName
		{ get; set; }
		public string CountryName
		{ get; set; }
		public string AadharVarificationCode
		{ get; set; }
		/// <summary>
		/// Delete is a plain string with no default value here.
		/// </summary>
		public string Delete
		{ get; set; }


		public CDSLRelatedPersonMasterAO()
		{

		}

	}
}
