/*
 * Holds one settlement of a firm on an exchange: its type, number, description, start and end
 * dates, and fund and security payin and payout dates. All six dates are nullable and nothing here
 * orders them, so EndDate may come before StartDate unless callers check.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Dravonix.Models.Masters
{
    public class SettlementMaster
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SettlementType { get; set; }
        public string SettlementDescription { get; set; }
        public string SettlementNo { get; set; }
        public Nullable<System.DateTime> StartDate { get; set; }
        public Nullable<System.DateTime> EndDate { get; set; }
        public Nullable<System.DateTime> FundPayinDate { get; set; }
        public Nullable<System.DateTime> FundPayoutDate { get; set; }
        public Nullable<System.DateTime> SecurityPayinDate { get; set; }
        public Nullable<System.DateTime> SecurityPayoutDate { get; set; }
        public string OTBScripCode { get; set; }
        public string PostingFlag { get; set; }
    }
}
