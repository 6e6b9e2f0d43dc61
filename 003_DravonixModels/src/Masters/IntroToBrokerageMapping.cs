/*
 * Links an account and intro code for a firm, exchange, segment and slab from StartDate. It
 * carries JobbFutShare and DelvOptShare, rounding settings, intro types and who last updated the
 * row.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class IntroToBrokerageMapping 
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string SlabID { get; set; }
        public string AccountID { get; set; }
        public string IntroCode { get; set; }
        public DateTime? StartDate { get; set; }
        public double? JobbFutShare { get; set; }
        public double? DelvOptShare { get; set; }
        public double? UpToDec { get; set; }
        public string RoundTruncFlag { get; set; }
        public string OptionBrokMethod { get; set; }
        public string AccountType { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string Delete { get; set; }
        /// <summary>
        /// IntroType is numeric while Intro2ShareType is text, so the two are compared in different
        /// ways.
        /// </summary>
        public double? IntroType { get; set; }
        public string Intro2ShareType { get; set; }
        public string DayMinimumBrokSharing { get; set; }

    }
}
