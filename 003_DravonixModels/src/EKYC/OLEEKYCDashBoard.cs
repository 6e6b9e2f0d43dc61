/*
 * Flattens one request's dashboard data: identifiers, contact, statuses for the request, eSign,
 * modification, payment and KRA, plus per-change tags, PDF flags, branch data and block or unblock
 * details. Every member is a string or DateTime?, so unset values stay null; only
 * DefaultRequestFrom has a preset value.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class OLEEKYCDashBoard
    {
        public string FirmID { get; set; }
        public string TokenNo { get; set; }
        public string UniqueTokenID { get; set; }
        public DateTime? ReqDate { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
        public string Status { get; set; }
        public string ESignStatus { get; set; }
        public string NewAccountID { get; set; }
        public string VerifyFlag { get; set; }
        public string RequestStatus { get; set; }
        public string ProcessType { get; set; }
        public string AccountName { get; set; }
        public string CancelRemark { get; set; }

        public string BranchID { get; set; }
        public string SubBranchID { get; set; }
        public string ModifyLastStatus { get; set; }
        public string ModifyStatus { get; set; }
        public string ModifyStatusFlag { get; set; }
        public string ModifiedStatusValue { get; set; }
        public string CompleteCancelRemark { get; set; }

        public string ModifyDocument { get; set; }
        public string SplitPage { get; set; }
        public string PANNo { get; set; }

        public string KYCRequestID { get; set; }

        public string RecoTrf { get; set; }
        public string SystemPaymentRefID { get; set; }
        public string OnlinePaymentRefID { get; set; }
        public string PaymentStatus { get; set; }

        public string REKYCRequestStatus { get; set; }

        /// <summary>
        /// One tag per kind of change (bank, mobile, email, income, address, name, PAN, exchange);
        /// each is an independent string.
        /// </summary>
        public string BankTag { get; set; }
        public string MobileTag { get; set; }
        public string EmailTag { get; set; }
        public string AnnualIncomeTag { get; set; }
        public string AddressTag { get; set; }
        public string NameTag { get; set; }
        public string PANTag { get; set; }
        public string ExchangeTag { get; set; }

        /// <summary>
        /// The PDF flags cover address, mobile, email, segment, income, bank, nominee and REKYC, a
        /// different set from the tags above, so the two groups do not map one to one.
        /// </summary>
        public string PDFAddressFlag { get; set; }
        public string PDFMobileFlag { get; set; }
        public string PDFEmailFlag { get; set; }
        public string PDFSegmentFlag { get; set; }
        public string PDFIncomeFlag { get; set; }
        public string PDFBankFlag { get; set; }
        public string PDFNomineeFlag { get; set; }
        public string PDFREKYCFlag { get; set; }
        /// <summary>
        /// Starts as "Online", so rows that never set DefaultRequestFrom report that value;
        /// assigning null stores null.
        /// </summary>
        private string _DefaultRequestFrom = "Online";
        public string DefaultRequestFrom { get { return _DefaultRequestFrom; } set { _DefaultRequestFrom = value; } }
        public string InitialScheme { get; set; }

        public string SELLEZOVerificationFlag { get; set; }
        public string KRAVerifyFlag { get; set; }

        public string KRAESignStatus { get; set; }

        /// <summary>
        /// Block details share the BlockUnBlock prefix; the date is nullable and the flag is a
        /// plain string.
        /// </summary>
        public string BlockUnBlockBy { get; set; }
        public DateTime? BlockUnBlockDate { get; set; }
        public string BlockUnBlockFlag { get; set; }
        public string BlockUnBlockReason { get; set; }
    }
}
