/*
 * Carries one outgoing transfer instruction: the debit account and amount, the value date, the
 * beneficiary's account and bank details, and a payment reference.
 */
namespace Dravonix.Models.HDFCPayout
{
    public class NEFTPaymentRequest
    {
        public string LOGIN_ID { get; set; }
        public string INPUT_GCIF { get; set; }
        public string TRANSFER_TYPE_DESC { get; set; }
        public string BENE_BANK { get; set; }
        /// <summary>
        /// The amount and value date are strings, so their text format is set by whoever fills the
        /// object, and nothing here validates them.
        /// </summary>
        public string INPUT_DEBIT_AMOUNT { get; set; }
        public string INPUT_VALUE_DATE { get; set; }
        public string TRANSACTION_TYPE { get; set; }
        public string INPUT_DEBIT_ORG_ACC_NO { get; set; }
        public string INPUT_BUSINESS_PROD { get; set; }
        public string BENE_ID { get; set; }
        public string BENE_ACC_NAME { get; set; }
        public string BENE_ACC_NO { get; set; }
        public string BENE_TYPE { get; set; }
        public string BENE_BRANCH { get; set; }
        public string BENE_IDN_CODE { get; set; }
        public string PAYMENT_REF_NO { get; set; }
    }

}
