/*
 * Holds one transaction record from a bank payment inquiry, with its status, accounts,
 * beneficiary, amount, dates and reference numbers.
 */
namespace Dravonix.Models.HDFCPayout
{
    /// <summary>
    /// Every field, including OD_AMOUNT, TOTAL_COUNT and the dates, is a string, so the caller must
    /// parse numbers and dates, and their format is whatever the response held.
    /// </summary>
    public class NEFTInquiry
    {
        /// <summary>
        /// Property names are in upper snake case, and with a name-based serializer, renaming one
        /// changes the field name that is read or written.
        /// </summary>
        public string HOST_FILE_IND { get; set; }
        public string OD_AUTH_DATE { get; set; }
        public string INPUT_USER_NO { get; set; }
        public string INITIATEDATE_TIME { get; set; }
        public string PAYMENTREFNO { get; set; }
        public string TXN_STATUS { get; set; }
        public string CREDIT_ACC_NO { get; set; }
        public string BUSINESS_PROD_DESC { get; set; }
        public string TXN_REFERENCE_NO { get; set; }
        public string LEI_CODE { get; set; }
        public string OD_ACC_NO { get; set; }
        public string ORIGIN { get; set; }
        public string OD_GCIF { get; set; }
        public string OD_REJECT_REASON { get; set; }
        public string IFSC_CODE { get; set; }
        public string NODAL_APPROVAL { get; set; }
        public string PRODUCT { get; set; }
        public string OD_MAKER_ID { get; set; }
        public string HANDOFF_CODE { get; set; }
        public string ORG_PAY_PROD { get; set; }
        public string CURRENCY { get; set; }
        public string OD_STATUS { get; set; }
        public string DEBIT_ACC_NO { get; set; }
        public string SUB_PRODUCT { get; set; }
        public string OD_AUTH_NAME { get; set; }
        public string BUSINESS_PRODUCT_ID { get; set; }
        public string OD_AMOUNT { get; set; }
        public string BENE_NAME { get; set; }
        public string MAKER_DATE { get; set; }
        public string VALUE_DATE { get; set; }
        public string BENE_NM_FRM_HOST { get; set; }
        public string BATCHREFNO { get; set; }
        public string TRANSFER_TYPE_DESC { get; set; }
        public string ACTION { get; set; }
        public string TOTAL_COUNT { get; set; }
        public string OD_MAKER_NAME { get; set; }
        public string TRANSFER_TYPE { get; set; }
        public string INPUT_VER_NO { get; set; }
        public string REFERENCE_NO { get; set; }
        /// <summary>
        /// TXN_STATUS, OD_STATUS and ACTION are three separate strings, as are the references
        /// PAYMENTREFNO, TXN_REFERENCE_NO, REFERENCE_NO, BATCHREFNO and UTR_NO, and none of them is
        /// derived from another.
        /// </summary>
        public string UTR_NO { get; set; }
    }


}
