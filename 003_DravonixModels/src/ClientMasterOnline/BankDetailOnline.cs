/*
 * Holds one client bank account, together with its mandate settings, as plain get/set properties
 * with no logic, tied to the client through FirmID and ClientCode. Account numbers and codes are
 * strings, so leading zeros survive. The POA and ECS dates are nullable DateTime and ECSLimit is a
 * nullable double, so each reads as null rather than a zero value when not given. The type does
 * not check flag strings such as PrimaryFlag, ECSUntilCancel or AutoDebit, and it does not check
 * that ECSFromDate falls before ECSToDate.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.ClientMasterOnline
{
    public class BankDetailOnline
    {
        #region [ BankDetailOnline Class Properties ]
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
        /// ECSLimit is a double, so it can carry a fractional amount such as 2500.50. Null means no
        /// value was supplied, which is different from 0.
        /// </summary>
        public double? ECSLimit { get; set; }
        public string AutoDebit { get; set; }
        public string RejectionReason { get; set; }
        public string RBIApprovalNo { get; set; }
        public string PISAccountNo { get; set; }
        public string BankShortCode { get; set; }
        public string PGCode { get; set; }
        public string ACHCustomerID { get; set; }
        public string BankDomain { get; set; }
        public string FundMandate { get; set; }
        #endregion
    }
}
