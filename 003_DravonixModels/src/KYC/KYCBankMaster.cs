/*
 * Holds one bank account record for a KYC registration as plain settable properties. It is keyed
 * by FirmID, RegistrationNo and ClientCode, with its own BankID. Every value is text except
 * POADate, so flags such as PrimaryFlag, POAFlag and Delete have no limits at the type level on
 * what they hold.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.KYC
{
    public class KYCBankMaster
    {
        public string BankID { get; set; }
        public string RegistrationNo { get; set; }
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
        /// <summary>
        /// Nullable, so a record with no POADate keeps null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? POADate { get; set; }
        public string BankName { get; set; }
    }
}
