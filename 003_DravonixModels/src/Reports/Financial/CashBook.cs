/*
 * Represents one cash book line: firm, two dates, cash account, client and PAN, narration, bill,
 * settlement and reference numbers, then payment, receipt and balance.
 */
using System;

namespace Dravonix.Models.Reports.Financial
{
   public class CashBook
    {
      public string FirmID { get; set; }
      public DateTime?  FDate { get; set; }

      public DateTime? VDate { get; set; }

      public string Name { get; set; }

      public string CashCode { get; set; }

      public string CashAccountNo { get; set; }

      public string UCICode { get; set; }

      public string ClientAccountID { get; set; }

      public string PANNo { get; set; }

      public string Narration { get; set; }

      public string BillNo { get; set; }

      public string SettlementNo { get; set; }

      public string ReferenceNo { get; set; }

      /// <summary>
      /// Payment, Receipt and Balance are stored as supplied, and nothing here computes Balance
      /// from the other two.
      /// </summary>
      public double? Payment { get; set; }

      public double? Receipt { get; set; }

      public double? Balance { get; set; }

      public string Purpose { get; set; }

      public string AccountName { get; set; }

    }
}
