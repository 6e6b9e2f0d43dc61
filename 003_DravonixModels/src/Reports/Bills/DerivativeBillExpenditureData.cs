/*
 * Holds one expense line of a derivative bill: the account, exchange, segment and dates it belongs
 * to, the expense name, and its amount with the GST split into components.
 */
using System;

namespace Dravonix.Models.Reports.Bills
{
    public class DerivativeBillExpenditureData
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string AccountID { get; set; }
        public string Branch { get; set; }
        public DateTime? PayinDate { get; set; }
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
        /// GST is held as its own value alongside the CGST, SGST, IGST and UGST parts and is not
        /// computed from them.
        /// </summary>
        public double? GST { get; set; }
    }
}
