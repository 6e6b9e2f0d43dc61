/*
 * Carries one short-allocation row of an import per account, with no behaviour. Collateral and
 * margin amounts are nullable doubles, and identifiers and flags are strings.
 */
using System;

namespace Dravonix.Models.Import
{
    public class ShortAllocationImport
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string SegmentIndicator { get; set; }
        public DateTime ? MDate { get; set; }
        public string CMID { get; set; }
        public string CPCode { get; set; }
        public string AccountType { get; set; }
        public string TMID { get; set; }
        public string UCICode { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        /// <summary>
        /// MinMargin through NewDeposit are nullable, so arithmetic over them gives null whenever
        /// any operand is null; for example, null + 5.0 is null.
        /// </summary>
        public double ? MinMargin { get; set; }
        public double ? TotalCash { get; set; }
        public double ? TotalNonCash { get; set; }
        public double ? TotalColletral { get; set; }
        public double ? ExcessOtherColl { get; set; }
        public double ? EODShort { get; set; }
        public double ? NewDeposit { get; set; }
        public string FileType { get; set; }
        public string SpanNo { get; set; }
        public string ReasonCode { get; set; }
        public string CCCode { get; set; }
        /// <summary>
        /// NewRowFlg and RecordMirror are plain strings, and this class gives them no meaning.
        /// </summary>
        public string NewRowFlg { get; set; }
        public string RecordMirror { get; set; }
    }
}
