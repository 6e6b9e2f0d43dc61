/*
 * Describes a received account registration: its number, date, type and entry type, the ID and
 * address proofs with reference numbers, payment details and several status strings. All members
 * are independent auto-properties with no defaults. Strings therefore start null, and the nullable
 * dates and amount start without a value.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class AccountRecievedRegDetail
    {
        public string FirmID { get; set; }

        public string RegistrationNo { get; set; }

        public Nullable<DateTime> RegistrationDate { get; set; }

        public string RegistrationStatus { get; set; }

        public string RegistrationType { get; set; }

        public string EntryType { get; set; }

        public string AccountID { get; set; }

        public string DPID { get; set; }

        public string IDProof { get; set; }

        public string IDProofRefNo { get; set; }

        public string AddressProof { get; set; }

        public string AddressProofRefNo { get; set; }

        public string PANNo { get; set; }

        public string StampPaperNo { get; set; }

        public string SlipNo { get; set; }

        public string PaymentMode { get; set; }

        public string BankAccountNo { get; set; }

        public string ChequeNo { get; set; }

        public string BankName { get; set; }

        /// <summary>
        /// Nullable, so a missing amount stays null and is not the same as an amount of 0.
        /// </summary>
        public Nullable<double> Amount { get; set; }

        public Nullable<DateTime> ChequeDate { get; set; }

        public string ChequeType { get; set; }

        public string RejectRemark { get; set; }

        public string ModificationReqType { get; set; }

        public string AccountName { get; set; }

        public string Status { get; set; }

        /// <summary>
        /// The six status members from here on are free-form strings, and nothing in this class
        /// limits them to a fixed set of values.
        /// </summary>
        public string KRAStatus { get; set; }
        public string CKYCStatus { get; set; }
        public string DPStatus { get; set; }
        public string KYCStatus { get; set; }
        public string KYCFiling { get; set; }
        public string Others { get; set; }

    }
}
