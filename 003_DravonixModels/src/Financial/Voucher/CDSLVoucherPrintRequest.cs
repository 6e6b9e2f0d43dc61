/*
 * Carries the selection fields of a voucher print request and extends OrionRequest: voucher type,
 * a nullable FromDate-ToDate range, status, bank code, bill number, and nullable numeric serial
 * and token numbers.
 */
using Dravonix.Models.Financial.Voucher;
using FluentValidation;
using FluentValidation.Results;

using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class CDSLVoucherPrintRequest : OrionRequest
    {
        public string VoucherType { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Status { get; set; }
        public string BankCode { get; set; }
        public string BillNo { get; set; }
        public double? SerialNo { get; set; }
        public double? TokenNo { get; set; }
    }
}
