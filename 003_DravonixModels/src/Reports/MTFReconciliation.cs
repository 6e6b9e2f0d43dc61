/*
 * Holds one reconciliation row per account and security for a date. Every quantity, from BODQty to
 * DiffQty, is a string, so comparing or summing them needs parsing first. Nothing here checks that
 * DiffQty matches the other quantities.
 */
using System;
using Dravonix.Models;

namespace Dravonix.Models.Reports
{
    public class MTFReconciliation
    {

        public DateTime? Tdate { get; set; }

        public string AccountID { get; set; }

        public string AccountName { get; set; }

        public string BranchID { get; set; }

        public string Boscrip { get; set; }

        public string ScripName { get; set; }

        public string ISIN { get; set; }

        public string BODQty { get; set; }

        public string DayBuy { get; set; }

        public string DaySell { get; set; }

        public string EODQty { get; set; }

        public string ObligationQty { get; set; }

        public string PledgeQty { get; set; }

        public string DiffQty { get; set; }

    }
}
