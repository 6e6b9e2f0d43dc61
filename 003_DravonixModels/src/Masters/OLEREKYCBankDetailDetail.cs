/*
 * Holds one bank-account row for a client, tagged with a UniqueTokenID. It uses the same bank
 * field names that BankDetailValidator checks on BankDetail, plus BankName, a Delete marker and
 * POA fields.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class OLEREKYCBankDetailDetail
    {
        public string BankID { get; set; }
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string UniqueTokenID { get; set; }
        public string PrimaryFlag { get; set; }
        public string BankAccountNumber { get; set; }
        public string BankAccountType { get; set; }
        public string BankIFSC { get; set; }
        public string BankName { get; set; }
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
        /// Delete has no default here, so a new instance holds null, unlike OfficeAddress, which
        /// starts at "N".
        /// </summary>
        public string Delete { get; set; }

        public string POAFlag { get; set; }

        /// <summary>
        /// POADate is nullable, so an absent date stays null.
        /// </summary>
        public DateTime? POADate { get; set; }
    }
}
