/*
 * One expense line for an account, exchange, segment and bill type, with its amount and separate
 * CGST, SGST, IGST, UGST and GST figures, each nullable.
 */
using System;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityPLExpenseData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string BillType { get; set; }
        public string ExpenseName { get; set; }
        public double? Amount { get; set; }
        public Double? CGST { get; set; }
        public Double? SGST { get; set; }
        public Double? IGST { get; set; }
        public Double? UGST { get; set; }
        public Double? GST { get; set; }
    }


}
