/*
 * One settlement row for a firm and clearing exchange. It holds the settlement number, type and
 * description, process flags, the pay-in/out amount, and the fund and security pay-in and payout
 * dates, plus a Token display label.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class MFBillProcessTemplate
    {

        public string FirmID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string ClearingExchange { get; set; }
        public string SettlementNo { get; set; }
        public string SettlementType { get; set; }
        public string SettlementDescription { get; set; }
        public string ProcessFlag { get; set; }
        public string InterOpAllow { get; set; }
        public double? PayInOut { get; set; }
        public DateTime? FundPayinDate { get; set; }
        public DateTime? FundPayoutDate { get; set; }
        public DateTime? SecurityPayinDate { get; set; }
        public DateTime? SecurityPayoutDate { get; set; }
        public string ProcessAllow { get; set; }
        public string Status { get; set; }
        public string DeleteOnly { get; set; }
        private string _Token = string.Empty;
        public string Token
        {
            get
            {
                // Built on every read: SettlementNo "S12" with description "Normal" gives "S12
                // (Normal)". Null parts concatenate as empty, so two nulls give " ()".
                return SettlementNo + " (" + SettlementDescription + ")";
            }
            set
            {
                _Token = value;
            }
        }

    }
}
