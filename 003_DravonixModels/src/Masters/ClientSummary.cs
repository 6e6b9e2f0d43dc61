/*
 * Holds an account's margin summary on a date for an exchange and segment. It carries a snapshot
 * number, a peak margin string, a report type, eight snapshot values and a highest-margin string.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ClientSummary
    {
        public string FirmID { get; set; }
        public Nullable<DateTime> MDate { get; set; }
        public string ACCOUNTID { get; set; }
        public string EXCHANGEID { get; set; }
        public string SEGMENTID { get; set; }
        public string SNAPNO { get; set; }
        public string PEAKMARGIN { get; set; }
        public string ReportType { get; set; }

        /// <summary>
        /// The eight snapshots are nullable doubles. highest_margin is a separate string that
        /// nothing here computes from them, so any link between them is up to the code that fills
        /// the object.
        /// </summary>
        public double? snapshot1 { get; set; }
        public double? snapshot2 { get; set; }
        public double? snapshot3 { get; set; }
        public double? snapshot4 { get; set; }
        public double? snapshot5 { get; set; }
        public double? snapshot6 { get; set; }
        public double? snapshot7 { get; set; }
        public double? snapshot8 { get; set; }
        public string highest_margin { get; set; }



    }


}
