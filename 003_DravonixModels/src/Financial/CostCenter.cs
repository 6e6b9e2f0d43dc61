/*
 * Carries one voucher posting line for a cost center: voucher number, date, account, narration,
 * and a nullable debit and a nullable credit amount.
 */
using System;

namespace Dravonix.Models.Financial
{
    public class CostCenter
    {
        public string CostName { get; set; }
        public DateTime? FDate { get; set; }
        public string VouNo { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string Narration { get; set; }
        public double? Debit { get; set; }
        public double? Credit { get; set; }
    }
}
