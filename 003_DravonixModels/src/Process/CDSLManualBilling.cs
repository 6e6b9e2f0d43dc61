/*
 * One manually entered depository service bill line for an account. It holds the service code and
 * name, bill date and number, an optional ISIN security with quantity, rate and transaction value,
 * and the charge amount. It also carries separate CGST, SGST, IGST and UGST figures with their
 * total, receipt voucher details, and maker and checker stamps.
 */
using FluentValidation;
using System;

namespace Dravonix.Models.Process
{
    public class CDSLManualBilling
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Branch { get; set; }
        public string ServiceCode { get; set; }
        public string ServiceName { get; set; }
        public DateTime? BillDate { get; set; }
        /// <summary>
        /// Token and SerialNo are numeric double? values, while BillNo is a string.
        /// </summary>
        public double? Token { get; set; }
        public double? SerialNo { get; set; }
        public string BillNo { get; set; }
        public string ISIN { get; set; }
        public string SecurityName { get; set; }
        public double? Quantity { get; set; }
        public double? Rate { get; set; }
        public double? TransactionValue { get; set; }
        public double? Certificate { get; set; }
        public double? Amount { get; set; }
        public string GSTInclude { get; set; }
        public double? CGST { get; set; }
        public double? SGST { get; set; }
        public double? IGST { get; set; }
        public double? UGST { get; set; }
        /// <summary>
        /// Stored rather than derived from Amount and the GST fields, so whoever fills the record
        /// must keep them consistent.
        /// </summary>
        public double? TotalAmount { get; set; }
        public string ReceiveVoucherNo { get; set; }
        public string ReceiveVoucherType { get; set; }
        public string BankCashCode { get; set; }
        public string Maker { get; set; }
        public DateTime? MakerDate { get; set; }
        public string Checker { get; set; }
        public DateTime? CheckerDate { get; set; }
        public string DeleteFlag { get; set; }

    }
}
