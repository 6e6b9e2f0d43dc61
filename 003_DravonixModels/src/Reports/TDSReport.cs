/*
 * One TDS row: date, account, name, PAN, TDS percentage and section, taxable value, TDS amount and
 * invoice number.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class TDSReport
    {
        public DateTime? Date { get; set; }// Varchar(11)
        public string AccountID { get; set; }// Varchar(10)
        public string Name { get; set; }// Varchar(50)
        public string PanNo { get; set; }// Varchar(15)
        /// <summary>
        /// TDSPer and TaxableValue carry six decimals by their notes, while TDS is noted with two.
        /// </summary>
        public double? TDSPer { get; set; }// Numeric(18,6)
        public string TDSSec { get; set; }// Char(6)
        public double? TaxableValue { get; set; }// Numeric(18,6)
        public double? TDS { get; set; }// Numeric(18,2)
        public string InvoiceNo { get; set; }// Varchar(20)
    }


    
}
