/*
 * Holds many properties and no logic: most fields are strings, with nullable DateTime dates and
 * nullable doubles for UBOUID, UBOSharePer, UBOEntityTotalShare and UBOHeldShareQTY. Every
 * property starts null and none is validated, so empty rows, missing dates and any numeric values
 * pass through unchanged.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class UBOClientDetail
	{
		/// <summary>
		/// Delete is a plain string, not a bool, so any flag convention is left to the callers.
		/// </summary>
		public string Delete { get; set; }

		public string RwID { get; set; }

		public string FirmID { get; set; }

		public string AccountID { get; set; }

		public string Prefix { get; set; }

		public string UBOName { get; set; }

		public string UBOFatherSpouse { get; set; }

		public string UBOFatherPrefix { get; set; }

		public string UBOFatherName { get; set; }

		public string UBOMotherPrefix { get; set; }

		public string UBOMotherName { get; set; }

		public string UBOMaidenPrefix { get; set; }

		public string UBOMaidenName { get; set; }

		public DateTime? UBODOB { get; set; }

		public string UBOPANNo { get; set; }

		/// <summary>
		/// UBOUID is a double?, so a digit string stored here loses any leading zeros. Integers
		/// above 2^53 (9,007,199,254,740,992) also cannot all be held exactly.
		/// </summary>
		public double? UBOUID { get; set; }

		public string UBOGender { get; set; }

		public string UBOMaritalStatus { get; set; }

		public string UBOResidentialStatus { get; set; }

		public string UBONationality { get; set; }

		public string UBOOccupation { get; set; }

		public string UBOOccupationOther { get; set; }

		public string UBOIDProof { get; set; }

		public string UBOIDProofRefNo { get; set; }

		public string UBOAddressType { get; set; }

		public string UBOAddressLine1 { get; set; }

		public string UBOAddressLine2 { get; set; }

		public string UBOAddressLine3 { get; set; }

		public string UBOCity { get; set; }

		public string UBOPincode { get; set; }

		public string UBODistrict { get; set; }

		public string UBOState { get; set; }

		public string UBOStateOther { get; set; }

		public string UBOCountry { get; set; }

		public string UBOAddressProof { get; set; }

		public string UBOAddressProofOther { get; set; }

		public string UBOAddressProofRef { get; set; }

		public DateTime? UBOAddressProofDate { get; set; }

		public DateTime? UBOAddressProofExpDate { get; set; }

		/// <summary>
		/// UBOSharePer, UBOEntityTotalShare and UBOHeldShareQTY are stored separately, and nothing
		/// here derives the percentage from the two quantities: 25 held of 100 total does not set
		/// 25.
		/// </summary>
		public double? UBOSharePer { get; set; }

		public string UBOEmailID { get; set; }

		public string UBOISD { get; set; }

		public string UBOMobileNo { get; set; }

		public string UBOMinorInd { get; set; }

		public string UBOSerialNo { get; set; }

		public string UBOTaxResidenceCountry { get; set; }

		public string UBOTaxID { get; set; }

		public string UBOTaxType { get; set; }

		public string UBOBirthCity { get; set; }

		public string UBOBirthCountry { get; set; }

		public string UBOEntityListed { get; set; }

		public string UBOListedExchnage { get; set; }

		public double? UBOEntityTotalShare { get; set; }

		public double? UBOHeldShareQTY { get; set; }

		public DateTime? UBOHareholdingDate { get; set; }

		public string UBODesignationID { get; set; }
	}
}
