/*
 * Holds one bank account of a client under a firm, with its ECS, Penny and Fuzzy fields, as plain
 * properties without logic. Flags are free strings, so any value is accepted and their meaning
 * rests with the code that reads them. Dates and amounts are nullable, so each one can be absent.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.Diagnostics.CodeAnalysis;

namespace Dravonix.Models.Masters
{
    public class BankDetail
    {
        public string BankID { get; set; }
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string PrimaryFlag { get; set; }
        public string BankAccountNumber { get; set; }
        public string BankAccountType { get; set; }
        public string TMBankAccountType { get; set; }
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
        /// <summary>
        /// _delete starts at "N", so Delete reads "N" on a new object and changes only when it is
        /// set explicitly; a null value is stored as given.
        /// </summary>
        private String _delete = "N";
        public string Delete 
        {
            get { return _delete; }
            set { _delete = value; }
        }
        public string POAFlag { get; set; }
        public Nullable<System.DateTime> POADate { get; set; }
        public string BankName { get; set; }
        public string CustomerID { get; set; }
        public string UMRN { get; set; }
        /// <summary>
        /// The three ECS dates are separate nullable values, and nothing here requires ECSFromDate
        /// to come before ECSToDate.
        /// </summary>
        public Nullable<System.DateTime> ECSMandateDate { get; set; }
        public Nullable<System.DateTime> ECSFromDate { get; set; }
        public Nullable<System.DateTime> ECSToDate { get; set; }
        public string ECSUntilCancel { get; set; }
        public string ECSStatus { get; set; }
        public string ECSFrequency { get; set; }
        /// <summary>
        /// ECSLimit is a nullable double, so a missing limit is null rather than zero, and binary
        /// floating point can round decimal amounts.
        /// </summary>
        public Nullable<double> ECSLimit { get; set; }
        public string AutoDebit { get; set; }
        public string RejectionReason { get; set; }
        public string RBIApprovalNo { get; set; }
        public string PISAccountNo { get; set; }
        public string BankShortCode { get; set; }
        public string PGCode { get; set; }
        public string ACHCustomerID { get; set; }
        public string BankDomain { get; set; }
        public string FundMandate { get; set; }
        public string TradingAccountType { get; set; }
        public string ActiveFlag { get; set; }
        /// <summary>
        /// IsPennyDrop is a plain bool that starts false, unlike the nullable fields around it, so
        /// it cannot record an unknown state.
        /// </summary>
        public bool IsPennyDrop { get; set; }
        public string PennyID { get; set; }
        public string PennyVerify { get; set; }
        public string PennyErrorMessage { get; set; }
        public Nullable<System.DateTime> PennyDate { get; set; }
        public string NameInBank { get; set; }
        public string PennyMode { get; set; }
        public string NameInTrading { get; set; }
        public string PennyPostingFlag { get; set; }
        /// <summary>
        /// FuzzyScore is nullable and has no range check here; any bounds come from whoever sets
        /// it, and FuzzyFlag is stored separately.
        /// </summary>
        public Nullable<double> FuzzyScore { get; set; }
        public string FuzzyFlag { get; set; }
        public string PennyCheckRowID { get; set; }
        public string BankRowID { get; set; }
        public string ResetComplete { get; set; }
        public string RequestFrom { get; set; }
        public string RequestType { get; set; }
        public string BankModifyTrfTo { get; set; }
    }
}
