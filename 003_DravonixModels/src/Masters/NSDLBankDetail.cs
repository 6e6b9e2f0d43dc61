/*
 * Defines two parallel bank-account records, one for NSDL and one for CDSL. Each is keyed by
 * BankID, FirmID and ClientCode and holds account numbers, bank address, payment mode, mandate and
 * ACH details. Neither class has behaviour or validation; both are plain property bags.
 * CDSLBankDetail has the same members except BankAddress4, RBIRefrenceNo, RBIApprovalDate, UPIID,
 * TaxDeductionStatus, BankStateName and BankCountryName. Code that copies an NSDL record into a
 * CDSL one therefore leaves those values behind.
 */
using System;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class NSDLBankDetail
    {
        public string BankID { get; set; }

        public string FirmID { get; set; }

        public string ClientCode { get; set; }

        public string PrimaryFlag { get; set; }

        /// <summary>
        /// The account number is a string, so leading zeros, as in 000123, are kept; a numeric type
        /// would drop them.
        /// </summary>
        public string BankAccountNumber { get; set; }

        public string BankAccountType { get; set; }

        public string BankIFSC { get; set; }

        public string BankMICR { get; set; }

        public string ChequePrintName { get; set; }

        public string BankCode { get; set; }

        public string BankAddress1 { get; set; }

        public string BankAddress2 { get; set; }

        public string BankAddress3 { get; set; }

        public string BankAddress4 { get; set; }

        public string BankCity { get; set; }

        public string BankPincode { get; set; }

        public string BankState { get; set; }

        public string BankSateOther { get; set; }

        public string BankCountry { get; set; }

        public string PaymentMode { get; set; }

        public string Delete { get; set; }

        public string POAFlag { get; set; }

        public DateTime? POADate { get; set; }

        public string BankName { get; set; }

        public string CustomerID { get; set; }

        public string UMRN { get; set; }

        /// <summary>
        /// The three ECS dates are separate nullable values, and nothing here requires ECSFromDate
        /// to come before ECSToDate. ECSUntilCancel is stored apart from ECSToDate.
        /// </summary>
        public DateTime? ECSMandateDate { get; set; }

        public DateTime? ECSFromDate { get; set; }

        public DateTime? ECSToDate { get; set; }

        public string ECSUntilCancel { get; set; }

        public string ECSStatus { get; set; }

        public string ECSFrequency { get; set; }

        /// <summary>
        /// ECSLimit is a nullable double, so null (no value given) is distinct from a limit of 0.
        /// </summary>
        public double? ECSLimit { get; set; }

        public string AutoDebit { get; set; }

        public string RBIRefrenceNo { get; set; }

        public DateTime? RBIApprovalDate { get; set; }

        public string UPIID { get; set; }

        public string TaxDeductionStatus { get; set; }

        /// <summary>
        /// BankStateName and BankCountryName are held apart from BankState and BankCountry, so the
        /// values can differ. Only the NSDL class has these two members.
        /// </summary>
        public string BankStateName { get; set; }

        public string BankCountryName { get; set; }

        public string ACHCustomerID { get; set; }

        public string RejectionReason { get; set; }

        public string ACHBankAcNo { get; set; }

        public string ACHBankIFSC { get; set; }

        public string ACHBankName { get; set; }
    }

    /// <summary>
    /// CDSL counterpart of NSDLBankDetail. It does not derive from it, so a change to one class
    /// does not reach the other.
    /// </summary>
    public class CDSLBankDetail
    {
        public string BankID { get; set; }

        public string FirmID { get; set; }

        public string ClientCode { get; set; }

        public string PrimaryFlag { get; set; }

        public string BankAccountNumber { get; set; }

        public string BankAccountType { get; set; }

        public string BankIFSC { get; set; }

        public string BankMICR { get; set; }

        public string ChequePrintName { get; set; }

        public string BankCode { get; set; }

        public string BankAddress1 { get; set; }

        public string BankAddress2 { get; set; }

        public string BankAddress3 { get; set; }

        public string BankCity { get; set; }

        public string BankPincode { get; set; }

        public string BankState { get; set; }

        public string BankSateOther { get; set; }

        public string BankCountry { get; set; }

        public string PaymentMode { get; set; }

        public string Delete { get; set; }

        public string POAFlag { get; set; }

        public DateTime? POADate { get; set; }

        public string BankName { get; set; }

        public string CustomerID { get; set; }

        public string UMRN { get; set; }

        public DateTime? ECSMandateDate { get; set; }

        public DateTime? ECSFromDate { get; set; }

        public DateTime? ECSToDate { get; set; }

        public string ECSUntilCancel { get; set; }

        public string ECSStatus { get; set; }

        public string ECSFrequency { get; set; }

        /// <summary>
        /// Same nullable double as in NSDLBankDetail, so values map across without conversion.
        /// </summary>
        public double? ECSLimit { get; set; }

        public string AutoDebit { get; set; }

        public string ACHCustomerID { get; set; }

        public string RejectionReason { get; set; }

        public string ACHBankAcNo { get; set; }

        public string ACHBankIFSC { get; set; }

        public string ACHBankName { get; set; }
    }
}
