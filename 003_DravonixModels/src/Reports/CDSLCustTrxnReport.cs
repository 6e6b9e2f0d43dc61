/*
 * Carries one CDSL customer transaction row for a report, with a nullable date, a text DRCRFlag
 * and a double quantity.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class CDSLCustTrxnReport
    {
        public string FirmID { get; set; }

        public string AccountID { get; set; }

        public string Name { get; set; }

        public DateTime? TransactionDate { get; set; }

        public string ISIN { get; set; }

        public string ShortName { get; set; }

        public string DRCRFlag { get; set; }

        public double? QTY { get; set; }

        public string Narration { get; set; }

        public string TradingCode { get; set; }

        public string BOID { get; set; }

        /// <summary>
        /// TotalCount is stored on every row, and nothing here computes it from the rows.
        /// </summary>
        public double? TotalCount { get; set; }

    }
}
