/*
 * Holds one row of GST input data as a plain property bag with no behaviour. Its number and date
 * properties are nullable, so a missing value stays null rather than becoming zero or
 * DateTime.MinValue.
 */
using System;

namespace Dravonix.Models.GST
{
    public class GSTInputGet
    {
        public string FirmID { get; set; }
        public string FileType { get; set; }
        public string RecordType { get; set; }
        public string SupplierName { get; set; }
        public DateTime? InvoiceDate { get; set; }
        public string FileMonth { get; set; }
        public string GSTNo { get; set; }
        public double? InvoiceValue { get; set; }
        public string Rev { get; set; }
        public string ITCalVal { get; set; }
        public double? DiffPercent { get; set; }
        public DateTime? InvoiceGenDate { get; set; }
        public string InvoiceNum { get; set; }
        public string RSN { get; set; }
        public string GSTState { get; set; }
        public string InvoiceType { get; set; }
        public double? SGST { get; set; }
        public double? GSTPercent { get; set; }
        /// <summary>
        /// NumOfInvoice and TotalNumDoc are strings rather than numbers, so any sum or comparison
        /// of counts needs parsing first, and a non-numeric value is not rejected here.
        /// </summary>
        public string NumOfInvoice { get; set; }
        public double? TaxableValue { get; set; }
        public double? CGST { get; set; }
        public double? CESS { get; set; }
        public double? IGST { get; set; }
        public DateTime? BillDate { get; set; }  
        public string TotalNumDoc { get; set; }
        public string NTType { get; set; }
        public string SupplierType { get; set; }
        public double? FillerNumber { get; set; }

    }
}
