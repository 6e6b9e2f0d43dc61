/*
 * Describes one settlement for a firm and trade date: clearing exchange, settlement number and
 * type, pay-in and pay-out dates and amounts, and status flags. The getter of Token builds a
 * display label from two other fields on each read.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CAPBillProcessTemplate
    {
        private string _Token = string.Empty;
        public string FirmID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string ClearingExchange { get; set; }
        public string SettlementNo { get; set; }
        public string SettlementType { get; set; }
        public string SettlementDescription { get; set; }
        public string ProcessFlag { get; set; }
        public string InterOpAllow { get; set; }
        public double? PayInOut { get; set; }
        public double? CustPayInOut { get; set; }
        public DateTime? FundPayinDate { get; set; }
        public DateTime? FundPayoutDate { get; set; }
        public DateTime? SecurityPayinDate { get; set; }
        public DateTime? SecurityPayoutDate { get; set; }
        public string ProcessAllow { get; set; }
        public string Status { get; set; }
        public string DeleteOnly { get; set; }
        public string SplitFlag { get; set; }
        /// <summary>
        /// With SettlementNo "S101" and SettlementDescription "Normal", Token reads "S101
        /// (Normal)". A null part concatenates as empty, so two nulls give " ()".
        /// </summary>
        public string Token
        {
            get
            {
                return SettlementNo + " (" + SettlementDescription + ")";
            }
            set
            {
                _Token = value;
            }
        }
    }

}
