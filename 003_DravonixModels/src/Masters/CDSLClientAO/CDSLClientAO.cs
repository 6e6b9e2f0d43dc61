using System;

namespace Dravonix.Models.Masters.CDSLClientAO
{
    /// <summary>
    /// CDSLPOAAOExport
    /// </summary>
    public class CDSLPOAAOExport
    {
        /// <summary>
        /// FirmID
        /// </summary>
        public string FirmID { get; set; }
        /// <summary>
        /// AccountID
        /// </summary>
        public string AccountID { get; set; }
        /// <summary>
        /// POARegistrationNo
        /// </summary>
        public string POARegistrationNo { get; set; }
        /// <summary>
        /// SetupDate
        /// </summary>
        public DateTime? SetupDate { get; set; }
        /// <summary>
        /// POAOperateAC
        /// </summary>
        public string POAOperateAC { get; set; }
        /// <summary>
        /// GBFlag
        /// </summary>
        public string GBFlag { get; set; }
        /// <summary>
        /// EffectiveFromDate
        /// </summary>
        public DateTime? EffectiveFromDate { get; set; }
        /// <summary>
        /// EffectiveToDate
        /// </summary>
        public DateTime? EffectiveToDate { get; set; }
        /// <summary>
        /// Remark
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// POAMasterID
        /// </summary>
        public string POAMasterID { get; set; }
        /// <summary>
        /// POALinkPurposeCode
        /// </summary>
        public string POALinkPurposeCode { get; set; }
        /// <summary>
        /// SetupType
        /// </summary>
        public string SetupType { get; set; }
    }

    /// <summary>
    /// CDSLProductAOExport
    /// </summary>
    public class CDSLProductAOExport
    {
        /// <summary>
        /// FirmID
        /// </summary>
        public string FirmID { get; set; }
        /// <summary>
        /// AccountID
        /// </summary>
        public string AccountID { get; set; }
        /// <summary>
        /// MaturityDate
        /// </summary>
        public DateTime? MaturityDate { get; set; }
        /// <summary>
        /// DateOfBirth
        /// </summary>
        public DateTime? DateOfBirth { get; set; }
        /// <summary>
        /// Gender
        /// </summary>
        public string Gender { get; set; }
        /// <summary>
        /// Occupation
        /// </summary>
        public string Occupation { get; set; }
        /// <summary>
        /// LifeStyle
        /// </summary>
        public string LifeStyle { get; set; }
        /// <summary>
        /// GeographicalCode
        /// </summary>
        public string GeographicalCode { get; set; }
        /// <summary>
        /// EducationCode
        /// </summary>
        public string EducationCode { get; set; }
        /// <summary>
        /// AnnualIncomeCode
        /// </summary>
        public string AnnualIncomeCode { get; set; }
        /// <summary>
        /// Nationality
        /// </summary>
        public string Nationality { get; set; }
        /// <summary>
        /// LegalStatusCode
        /// </summary>
        public string LegalStatusCode { get; set; }
        /// <summary>
        /// BOFeeType
        /// </summary>
        public string BOFeeType { get; set; }
        /// <summary>
        /// LanguageCode
        /// </summary>
        public string LanguageCode { get; set; }
        /// <summary>
        /// Category4Code
        /// </summary>
        public string Category4Code { get; set; }
        /// <summary>
        /// Type
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// SubType
        /// </summary>
        public string SubType { get; set; }
        /// <summary>
        /// BankOption
        /// </summary>
        public string BankOption { get; set; }
        /// <summary>
        /// StaffRelative
        /// </summary>
        public string StaffRelative { get; set; }
        /// <summary>
        /// StaffCode
        /// </summary>
        public string StaffCode { get; set; }
        /// <summary>
        /// ByteAlphanumericCode1
        /// </summary>
        public string ByteAlphanumericCode1 { get; set; }
        /// <summary>
        /// FamilyAccountFlag
        /// </summary>
        public string FamilyAccountFlag { get; set; }
        /// <summary>
        /// EmailStatementFlag
        /// </summary>
        public string EmailStatementFlag { get; set; }
        /// <summary>
        /// CASMode
        /// </summary>
        public string CASMode { get; set; }
        /// <summary>
        /// MentalDisabilty
        /// </summary>
        public string MentalDisabilty { get; set; }
        /// <summary>
        /// RGESSFlag
        /// </summary>
        public string RGESSFlag { get; set; }
        /// <summary>
        /// AnnualReportFlag
        /// </summary>
        public string AnnualReportFlag { get; set; }
        /// <summary>
        /// PledgeStandingInstFlag
        /// </summary>
        public string PledgeStandingInstFlag { get; set; }
        /// <summary>
        /// EmailRTADownloadFlag
        /// </summary>
        public string EmailRTADownloadFlag { get; set; }
        /// <summary>
        /// BSDAFlag
        /// </summary>
        public string BSDAFlag { get; set; }
        /// <summary>
        /// ByteAlphanumericCode2
        /// </summary>
        public string ByteAlphanumericCode2 { get; set; }
        /// <summary>
        /// SecurityAccessCode
        /// </summary>
        public string SecurityAccessCode { get; set; }
        /// <summary>
        /// Category
        /// </summary>
        public string Category { get; set; }
        /// <summary>
        /// BOSettlementPlanningFlag
        /// </summary>
        public string BOSettlementPlanningFlag { get; set; }
        /// <summary>
        /// DivBankIFSCCode
        /// </summary>
        public string DivBankIFSCCode { get; set; }
        /// <summary>
        /// RBIRefrenceNo
        /// </summary>
        public string RBIRefrenceNo { get; set; }
        /// <summary>
        /// RBIApprovalDate
        /// </summary>
        public DateTime? RBIApprovalDate { get; set; }
        /// <summary>
        /// SEBIRegistration
        /// </summary>
        public string SEBIRegistration { get; set; }
        /// <summary>
        /// TAXDeductionStatus
        /// </summary>
        public string TAXDeductionStatus { get; set; }
        /// <summary>
        /// SmartCardRequired
        /// </summary>
        public string SmartCardRequired { get; set; }
        /// <summary>
        /// SmartCardNumber
        /// </summary>
        public string SmartCardNumber { get; set; }
        /// <summary>
        /// SmartCardPIN
        /// </summary>
        public string SmartCardPIN { get; set; }
        /// <summary>
        /// ECSMandate
        /// </summary>
        public string ECSMandate { get; set; }
        /// <summary>
        /// ElectronicConfirmation
        /// </summary>
        public string ElectronicConfirmation { get; set; }
        /// <summary>
        /// DividendCurrency
        /// </summary>
        public string DividendCurrency { get; set; }
        /// <summary>
        /// GroupCode
        /// </summary>
        public string GroupCode { get; set; }
        /// <summary>
        /// ClearingCorporationID
        /// </summary>
        public string ClearingCorporationID { get; set; }
        /// <summary>
        /// ClearingMemberID
        /// </summary>
        public string ClearingMemberID { get; set; }
        /// <summary>
        /// StockExchange
        /// </summary>
        public string StockExchange { get; set; }
        /// <summary>
        /// ConformationWaived
        /// </summary>
        public string ConformationWaived { get; set; }
        /// <summary>
        /// TradingID
        /// </summary>
        public string TradingID { get; set; }
        /// <summary>
        /// BOStatementCycleCode
        /// </summary>
        public string BOStatementCycleCode { get; set; }
        /// <summary>
        /// CustPMSEmailID
        /// </summary>
        public string CustPMSEmailID { get; set; }
        /// <summary>
        /// BankAccountType
        /// </summary>
        public string BankAccountType { get; set; }
        /// <summary>
        /// BankCode
        /// </summary>
        public string BankCode { get; set; }
        /// <summary>
        /// BankAccountNo
        /// </summary>
        public string BankAccountNo { get; set; }
        /// <summary>
        /// BankCurrency
        /// </summary>
        public string BankCurrency { get; set; }
        /// <summary>
        /// DPInternalRefrenceNo
        /// </summary>
        public string DPInternalRefrenceNo { get; set; }
        /// <summary>
        /// BonafideFlag
        /// </summary>
        public string BonafideFlag { get; set; }
        /// <summary>
        /// ModeOfOperation
        /// </summary>
        public string ModeOfOperation { get; set; }
        /// <summary>
        /// Nominee Opt Out
        /// </summary>
        public string NomineeOptOut { get; set; }
        /// <summary>
        /// Communication Preference
        /// </summary>
        public string CommunicationPreference { get; set; }
    }

    /// <summary>
    /// CDSLSecondHolderAOExport
    /// </summary>
    public class CDSLSecondHolderAOExport
    {
        /// <summary>
        /// FirmID
        /// </summary>
        public string FirmID { get; set; }
        /// <summary>
        /// AccountID
        /// </summary>
        public string AccountID { get; set; }
        /// <summary>
        /// AccountName
        /// </summary>
        public string AccountName { get; set; }
        /// <summary>
        /// FirstName
        /// </summary>
        public string FirstName { get; set; }
        /// <summary>
        /// MiddleName
        /// </summary>
        public string MiddleName { get; set; }
        /// <summary>
        /// LastName
        /// </summary>
        public string LastName { get; set; }
        /// <summary>
        /// FatherPrefix
        /// </summary>
        public string FatherPrefix { get; set; }
        /// <summary>
        /// FatherName
        /// </summary>
        public string FatherName { get; set; }
        /// <summary>
        /// PANNo
        /// </summary>
        public string PANNo { get; set; }
        /// <summary>
        /// AadharNo
        /// </summary>
        public string AadharNo { get; set; }
        /// <summary>
        /// ITCircle
        /// </summary>
        public string ITCircle { get; set; }
        /// <summary>
        /// AadharVerificationFlag
        /// </summary>
        public string AadharVerificationFlag { get; set; }
        /// <summary>
        /// PANVerificationCode
        /// </summary>
        public string PANVerificationCode { get; set; }
        /// <summary>
        /// MobileISD
        /// </summary>
        public string MobileISD { get; set; }
        /// <summary>
        /// MobileNo
        /// </summary>
        public string MobileNo { get; set; }
        /// <summary>
        /// EmailID
        /// </summary>
        public string EmailID { get; set; }
        /// <summary>
        /// PANVarificationFlag
        /// </summary>
        public string PANVarificationFlag { get; set; }
        /// <summary>
        /// NameChangeReason
        /// </summary>
        public string NameChangeReason { get; set; }
    }

    /// <summary>
    /// CDSLThirdHolderAOExport
    /// </summary>
    public class CDSLThirdHolderAOExport
    {
        /// <summary>
        /// FirmID
        /// </summary>
        public string FirmID { get; set; }
        /// <summary>
        /// AccountID
        /// </summary>
        public string AccountID { get; set; }
        /// <summary>
        /// AccountName
        /// </summary>
        public string AccountName { get; set; }
        /// <summary>
        /// FirstName
        /// </summary>
        public string FirstName { get; set; }
        /// <summary>
        /// MiddleName
        /// </summary>
        public string MiddleName { get; set; }
        /// <summary>
        /// LastName
        /// </summary>
        public string LastName { get; set; }
        /// <summary>
        /// FatherPrefix
        /// </summary>
        public string FatherPrefix { get; set; }
        /// <summary>
        /// FatherName
        /// </summary>
        public string FatherName { get; set; }
        /// <summary>
        /// PANNo
        /// </summary>
        public string PANNo { get; set; }
        /// <summary>
        /// AadharNo
        /// </summary>
        public string AadharNo { get; set; }
        /// <summary>
        /// AadharVerificationFlag
        /// </summary>
        public string AadharVerificationFlag { get; set; }
        /// <summary>
        /// PANVerificationCode
        /// </summary>
        public string PANVerificationCode { get; set; }
        /// <summary>
        /// ITCircle
        /// </summary>
        public string ITCircle { get; set; }
        /// <summary>
        /// MobileISD
        /// </summary>
        public string MobileISD { get; set; }
        /// <summary>
        /// MobileNo
        /// </summary>
        public string MobileNo { get; set; }
        /// <summary>
        /// EmailID
        /// </summary>
        public string EmailID { get; set; }
        /// <summary>
        /// PANVarificationFlag
        /// </summary>
        public string PANVarificationFlag { get; set; }
        /// <summary>
        /// NameChangeReason
        /// </summary>
        public string NameChangeReason { get; set; }
    }

    /// <summary>
    /// CDSLSECount
    /// </summary>
    public class CDSLSECount
    {
        /// <summary>
        /// TotalError
        /// </summary>
        public int TotalError { get; set; }
        /// <summary>
        /// TotalSuccess
        /// </summary>
        public int TotalSuccess { get; set; }
    }

    /// <summary>
    /// CDSLVariable
    /// </summary>
    public class CDSLVariable
    {
        /// <summary>
        /// FirmID
        /// </summary>
        public string FirmID { get; set; }
        /// <summary>
        /// ClientCode
        /// </summary>
        public string ClientCode { get; set; }
        /// <summary>
        /// ClientName
        /// </summary>
        public string ClientName { get; set; }
        /// <summary>
        /// OpenDate
        /// </summary>
        public DateTime? OpenDate { get; set; }
    }
}
