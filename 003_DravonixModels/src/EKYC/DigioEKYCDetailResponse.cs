/*
 * Groups the token, request and transaction identifiers, customer name, PAN and validity fields of
 * an eKYC detail response.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class DigioEKYCDetailResponse
    {
        public string TokenNo { get; set; }
        public string UniqueTokenID { get; set; }
        public string RequestID { get; set; }
        /// <summary>
        /// CreationDate, ValidTill and ExpireInDays are nullable, so an absent value stays null
        /// rather than becoming DateTime.MinValue or 0.
        /// </summary>
        public DateTime? CreationDate { get; set; }
        public string CusIdentifier { get; set; }
        public string ReferenceID { get; set; }
        public string TrxnID { get; set; }
        public string CustomerName { get; set; }
        public double? ExpireInDays { get; set; }
        public string EntityID { get; set; }
        public DateTime? ValidTill { get; set; }
        public string TokenID { get; set; }
        public string PostingFlag { get; set; }
        public string PANNo { get; set; }
    }
}
