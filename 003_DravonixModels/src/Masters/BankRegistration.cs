/*
 * Holds one account's bank registration: the bank's code, name, address lines, city, IFSC and
 * MICR, the account number and identifiers, a transfer type and a batch number.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class BankRegistration
    {
        public string FirmID { get; set; }

        public string AccountID { get; set; }

        public string AccountName { get; set; }

        public string BankCode { get; set; }

        public string BankAccountNo { get; set; }

        public string BankIFSC { get; set; }

        public string BankAccountID { get; set; }

        public string BankAccountCode { get; set; }

        /// <summary>
        /// BatchNo is a nullable double here, but BankRegistrationReq carries BatchNo as a string,
        /// so code matching the two must convert between them.
        /// </summary>
        public Nullable<double> BatchNo { get; set; }

        public string BankName { get; set; }

        public string BankAddLine1 { get; set; }

        public string BankAddLine2 { get; set; }

        public string BankAddLine3 { get; set; }

        public string BankCity { get; set; } 

        public string BankMICR { get; set; }

        public string TrfType { get; set; }

    }
}
