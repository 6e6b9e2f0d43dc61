/*
 * Holds one security record for a firm and segment, with identifier, price, capital and listing
 * fields as plain properties whose names use underscores. Numeric fields are nullable doubles and
 * Listing_Date is a nullable DateTime, so each can be absent, and the class holds data only.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Dravonix.Models.Masters
{
    public class MSEMaster
    {
        public string FirmID { get; set; }
        public string Segment { get; set; }
        /// <summary>
        /// Token is a nullable double rather than an integer type, so whole values above 2^53
        /// cannot all be held exactly.
        /// </summary>
        public Nullable<double> Token { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public string Security_Name { get; set; }
        public Nullable<double> Tick_Size { get; set; }
        public Nullable<double> Base_price { get; set; }
        public Nullable<double> Board_lot_qty { get; set; }
        public Nullable<double> Issue_Capital { get; set; }
        public Nullable<double> Free_float_Capital { get; set; }
        public Nullable<double> Face_Value { get; set; }
        public string Credit_Rating { get; set; }
        public Nullable<System.DateTime> Listing_Date { get; set; }
        public string Tradable { get; set; }
        public string Status { get; set; }
        public string ISIN { get; set; }
        public string Decimal_Locator { get; set; }
        public string Currenct_Code { get; set; }
        public string Setting_Currency_code { get; set; }
        public string Trade_Group_ID { get; set; }
        public string Pre_open_Session { get; set; }
        public string Bo_Scrip { get; set; }

    }
}
