/*
 * Same shape as the MF template: one settlement row with number, type, description, process flags,
 * pay-in/out amount, fund and security dates, and a Token label.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class SLBBillProcessTemplate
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
                // Recomputed from SettlementNo and SettlementDescription on each read: "7" with
                // "T1" gives "7 (T1)", and a null description gives "7 ()".
                return SettlementNo + " (" + SettlementDescription + ")";
            }
            set
            {
                _Token = value;
            }
        }
    }

}
