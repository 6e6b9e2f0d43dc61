/*
 * Holds one nominee of an account in the Nom-prefixed layout. It keeps relation, name as a single
 * NomName and as parts, father details, birth date, identity numbers, a three-line address,
 * contact data, share percentage and status. The empty constructor sets nothing, so all members
 * start null.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLNomineeMasterAO
    {
		public string SLNO
		{ get; set; }
		public string FirmID
		{ get; set; }
		public string AccountID
		{ get; set; }
		public string SerialNo
		{ get; set; }
		public string PurposeCode
		{ get; set; }
		public string NomType
		{ get; set; }
		public string NomRelation
		{ get; set; }
		public string NomPrefix
		{ get; set; }
		public string NomName
		{ get; set; }
		public string NomFatherSpouse
		{ get; set; }
		public string NomFatherPrefix
		{ get; set; }
		public string NomFatherName
		{ get; set; }
		public DateTime? NomDOB
		{ get; set; }
		public string NomPANNo
		{ get; set; }
		public string NomAadharNo
		{ get; set; }
		public string NomAddressLine1
		{ get; set; }
		public string NomAddressLine2
		{ get; set; }
		public string NomAddressLine3
		{ get; set; }
		public string NomCity
		{ get; set; }
		public string NomPINCode
		{ get; set; }
		public string NomDistrict
		{ get; set; }
		public string NomState
		{ get; set; }
		public string NomStateOther
		{ get; set; }
		public string NomCountry
		{ get; set; }
		/// <summary>
		/// NomFirstName, NomMiddleName and NomLastName sit beside NomName. The class does not build
		/// one from the others, so they can disagree.
		/// </summary>
		public string NomFirstName
		{ get; set; }
		public string NomMiddleName
		{ get; set; }
		public string NomLastName
		{ get; set; }
		public string NomISD
		{ get; set; }
		public string NomPhone
		{ get; set; }
		public string NomFax
		{ get; set; }
		public string NomITCircle
		{ get; set; }
		public string NomEmailID
		{ get; set; }
		public DateTime? NomDOO
		{ get; set; }
		public string NomUserText1
		{ get; set; }
		public string NomUserText2
		{ get; set; }
		public string NomUserField3
		{ get; set; }
		public string NomNameChangeReason
		{ get; set; }
		public string NomResidualFLag
		{ get; set; }
		/// <summary>
		/// NomSharePer is a nullable double. The class does not check it against a range or against
		/// other nominees' shares.
		/// </summary>
		public double? NomSharePer
		{ get; set; }
		public string NomStateName
		{ get; set; }
		public string NomCountryName
		{ get; set; }
		/// <summary>
		/// Delete starts null here because the empty constructor does not default it.
		/// </summary>
		public string Delete
		{ get; set; }
		public string NomUIDVarificationFlag
		{ get; set; }
		public string NomRegistrationNo
		{ get; set; }
		public string NomStatus
		{ get; set; }
		public string MinorNomineeIndicator
		{ get; set; }
		public string PassportNo
		{ get; set; }
		public string DLNo
		{ get; set; }

		public CDSLNomineeMasterAO()
		{

		}

	}
}
