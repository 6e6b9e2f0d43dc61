/*
 * Holds the KYC and account-setup record of one client as flat auto-properties: identity and
 * family names, proof documents, registration and income data, branch and product assignment, many
 * string flags, verification flags and closure details. The class has no behaviour or checks, and
 * the empty constructor leaves every member null, so any nullable DateTime, the decimal and every
 * flag may arrive unset. It is the element type of CDSLClientMasterDetail.kycDetail.
 */
using System;
using FluentValidation;

namespace Dravonix.Models.Masters
{
    public class CDSLClientKYCMaster
	{
		public string FirmID
		{ get; set; }
		public string ClientCode
		{ get; set; }
		public string PanNo
		{ get; set; }
		public string ClientType
		{ get; set; }
		public string ClientStatus
		{ get; set; }
		public string ClientName
		{ get; set; }
		public DateTime? Dob
		{ get; set; }
		/// <summary>
		/// FatherOrSpouse stands beside separate prefix-and-name pairs for father, mother and
		/// maiden name. The class does not tie which pair is filled to its value.
		/// </summary>
		public string FatherOrSpouse
		{ get; set; }
		public string FatherPrefix
		{ get; set; }
		public string FatherName
		{ get; set; }
		public string MotherPrefix
		{ get; set; }
		public string MotherName
		{ get; set; }
		public string Maidenprefix
		{ get; set; }
		public string MaidenName
		{ get; set; }
		public string Gender
		{ get; set; }
		public string MaritalStatus
		{ get; set; }
		public string ResidentialStatus
		{ get; set; }
		public string Citizenship
		{ get; set; }
		public string IDProof
		{ get; set; }
		public string IDProofRef
		{ get; set; }
		/// <summary>
		/// IDProofExpiry is nullable, so a proof with no expiry stays null rather than taking a
		/// default date.
		/// </summary>
		public DateTime? IDProofExpiry
		{ get; set; }
		public string Aadhar
		{ get; set; }
		public string IPVEmployee
		{ get; set; }
		public DateTime? IPVDate
		{ get; set; }
		public DateTime? DOC
		{ get; set; }
		public string IncorporationPlace
		{ get; set; }
		public string CIN
		{ get; set; }
		public string RegistrationNo
		{ get; set; }
		public DateTime? RegistrationDate
		{ get; set; }
		public string RegistrationPlace
		{ get; set; }
		public string RegistrationAuthority
		{ get; set; }
		/// <summary>
		/// AnnualIncome is a string, not a number, and is paired with AnnualIncomeDate.
		/// </summary>
		public string AnnualIncome
		{ get; set; }
		public DateTime? AnnualIncomeDate
		{ get; set; }
		/// <summary>
		/// NetWorth is the only decimal here, so it keeps exact amounts, unlike the double? fields
		/// in the other models. It pairs with NetWorthDate.
		/// </summary>
		public decimal? NetWorth
		{ get; set; }
		public DateTime? NetWorthDate
		{ get; set; }
		public string PEP
		{ get; set; }
		public string Occupation
		{ get; set; }
		public string OccupationOther
		{ get; set; }
		public string BranchID
		{ get; set; }
		public string SubBranchID
		{ get; set; }
		public string RMCode
		{ get; set; }
		public string FamilyID
		{ get; set; }
		public string ModificationStatus
		{ get; set; }
		public string Category
		{ get; set; }
		public string Type
		{ get; set; }
		public string SubType
		{ get; set; }
		/// <summary>
		/// OpenDate and CloseDate are independent nullable dates. The class does not check that
		/// CloseDate follows OpenDate.
		/// </summary>
		public DateTime? OpenDate
		{ get; set; }
		public DateTime? CloseDate
		{ get; set; }
		public string ProductCode
		{ get; set; }
		public string BSDAFlag
		{ get; set; }
		public string SmartFlag
		{ get; set; }
		/// <summary>
		/// Uses the same name as the slab key in CDSLClientBackOfficeDetail and
		/// ArbInterestSlabDetail.
		/// </summary>
		public string SlabID
		{ get; set; }
		public string FreezzSuspensionFlag
		{ get; set; }
		public string RGESSFlag
		{ get; set; }
		public string PledgeStandingInstFlag
		{ get; set; }
		public string EmailRTADownload
		{ get; set; }
		public string EmailStatementFlag
		{ get; set; }
		public string FamilyAccFlag
		{ get; set; }
		public string AnnualReportFlag
		{ get; set; }
		public string CASMode
		{ get; set; }
		public string DPInternalRef
		{ get; set; }
		public string GeographicalCode
		{ get; set; }
		public string EducationCode
		{ get; set; }
		public string LanguageCode
		{ get; set; }
		public string StaffRelative
		{ get; set; }
		public string StaffCode
		{ get; set; }
		public string TaxDeductionSTS
		{ get; set; }
		public string GroupCode
		{ get; set; }
		public string BOStandingCycleFlag
		{ get; set; }
		public string BOSettlementFlag
		{ get; set; }
		public string ECSFlag
		{ get; set; }
		public string ConformationWaived
		{ get; set; }
		public string ElectronicConf
		{ get; set; }
		public DateTime? RBIApprovalDate
		{ get; set; }
		public string RBIRefNo
		{ get; set; }
		public string ClosureReasonCode
		{ get; set; }
		public string ClosureInitiated
		{ get; set; }
		public string PANAadharLink
		{ get; set; }
		/// <summary>
		/// The verify flags are free strings, and no allowed values are enforced here.
		/// </summary>
		public string MobileVerifyFlag
		{ get; set; }
		public string EmailVerifyFlag
		{ get; set; }
		public string NameVerifyFlag
		{ get; set; }
		public string AddressVerifyFlag
		{ get; set; }
		public string IncomeVerifyFlag
		{ get; set; }
		public string BOAccountVerifyFlag
		{ get; set; }
		/// <summary>
		/// DISBookRequest and BSDANegFlag also appear on CDSLClientBackOfficeDetail, so one
		/// CDSLClientMasterDetail can carry the same value twice.
		/// </summary>
		public string DISBookRequest
		{ get; set; }
		public string DPID
		{ get;set; }
        public string BSDANegFlag { get; set; }
        public string ModeOfOperation { get; set; }

        public string CommunicationPreference { get; set; }

        public DateTime? LastTradeDate { get; set; } 

        public string DormetFlag { get; set; }

        public DateTime? ClntBsdaOptOutDt { get; set; }

        public CDSLClientKYCMaster()
		{

		}

	}
}
