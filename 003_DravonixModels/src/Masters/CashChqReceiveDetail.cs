/*
 * Holds one received-payment record with its account, PAN, amount, mode, reference, bill number,
 * voucher date and receiver. It also holds a small request type that derives from OrionRequest.
 * The two classes are independent and neither references the other.
 */
using System;

namespace Dravonix.Models.Masters
{

    public class CashChqReceiveDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public string PanNo { get; set; }
        public double? Amount { get; set; }
        public string TransactionType { get; set; }
        public string ReceiveMode { get; set; }
        public string ReferenceNo { get; set; }
        public string Narration { get; set; }
        public string BillNo { get; set; }
        public DateTime? VoucherDate { get; set; }
        public string ReceiveBy { get; set; }

    }
    /// <summary>
    /// Adds only a RowDetail string on top of OrionRequest.
    /// </summary>
    public class CDSLCashChqReceiveParam : OrionRequest
    { 
        public string RowDetail { get; set; }
    }
}
