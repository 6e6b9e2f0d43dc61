/*
 * Adds buy-back run parameters to the inherited OrionRequest members; RecordDate is nullable and
 * the switches are free-form strings.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class BuyBackProcessRequest : OrionRequest
    {
        public string ISIN { get; set; }
        public DateTime? RecordDate { get; set; }
        public string MaketType { get; set; }
        public string SendEmailToPendingAccount { get; set; }
        public string BatchNo { get; set; }
        public string EmailType { get; set; }
    }
}
