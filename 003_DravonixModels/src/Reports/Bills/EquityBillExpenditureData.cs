/*
 * Holds one expense line of an equity bill, placed by account, exchange, segment and settlement
 * number, type and description, with the expense amount and its GST parts.
 */
using System;

namespace Dravonix.Models.Reports.Bills
{
    public class EquityBillExpenditureData
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string AccountID { get; set; }
        public string Branch { get; set; }
        public string SettlementNo { get; set; }
        public string SettlementType { get; set; }
        public string SettlementDescription { get; set; }
        /// <summary>
        /// SecurityPayinDate takes the place of the PayinDate field on the derivative expense row.
        /// </summary>
        public DateTime? SecurityPayinDate { get; set; }
        public DateTime? TradeDate { get; set; }
        public string BillType { get; set; }
        public string BillNo { get; set; }
        public string ExpenseName { get; set; }
        public string ExpensePrintName { get; set; }
        public double? GrossValue { get; set; }
        public double? ExpenseAmount { get; set; }
        public double? CGST { get; set; }
        public double? SGST { get; set; }
        public double? IGST { get; set; }
        public double? UGST { get; set; }
        /// <summary>
        /// GST is stored alongside its four component fields and is not computed from them.
        /// </summary>
        public double? GST { get; set; }
    }
}
