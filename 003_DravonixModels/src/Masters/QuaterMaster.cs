/*
 * Describes one quarter of a firm's financial year, with year and quarter start and end dates, an
 * ActiveYear string and display text.
 */
using System;

namespace Dravonix.Models.Masters
{
   public class QuaterMaster
    {
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public DateTime? YearStartDate { get; set; }
        public DateTime? YearEndDate { get; set; }
        public string ActiveYear { get; set; }
        public string Quater { get; set; }
        /// <summary>
        /// Nothing here keeps the quarter dates inside YearStartDate and YearEndDate.
        /// </summary>
        public DateTime? QuaterStartDate { get; set; }
        public DateTime? QuaterEndDate { get; set; }
        public string QuaterText { get; set; }

    }
}
