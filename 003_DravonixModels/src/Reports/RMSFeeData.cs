/*
 * Holds one account's RMS fee line for a trade date, exchange, segment, symbol and expiry: open
 * quantity and value, the fee, GST and TotalFee. All are nullable doubles, and nothing keeps
 * TotalFee consistent with RMSFee and GST.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class RMSFeeData
    {
        public string FirmID { get; set; }
        public Nullable<DateTime> TradeDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string Symbol { get; set; }
        public Nullable<DateTime> ExpiryDate { get; set; }
        public Nullable<double> OpenQuantity { get; set; }
        public Nullable<double> OpenValue { get; set; }
        public Nullable<double> RMSFee { get; set; }
        public Nullable<double> GST { get; set; }
        public Nullable<double> TotalFee { get; set; }
    }
}
