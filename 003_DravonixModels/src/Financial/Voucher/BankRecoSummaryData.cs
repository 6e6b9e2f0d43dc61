/*
 * Holds one bank's reconciliation figures for a firm: our book balance, cheques issued, deposited,
 * credited and debited, and the bank book balance, all nullable doubles. The class does not
 * compute one balance from the others.
 */
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class BankRecoSummaryData
    {
        public string FirmID { get; set; }
        public string BankCode { get; set; }
        public string BankName { get; set; }
        public double? OurBookBalance { get; set; }
        public double? ChequeIssued { get; set; }
        public double? ChequeDeposited { get; set; }
        public double? ChequeCredited { get; set; }
        public double? ChequeDebited { get; set; }
        public double? BankBookBalance { get; set; }
        public string ClientCode { get; set; }
        public DateTime? Fdate { get; set; }
        public string BillNo { get; set; }
    }
}
