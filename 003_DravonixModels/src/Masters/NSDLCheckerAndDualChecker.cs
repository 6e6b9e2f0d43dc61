/*
 * One slip row with its receipt details and the maker and checker names and dates, as plain
 * settable properties with no logic.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLCheckerAndDualChecker
    {
        public string Selection { get; set; }
        public string AccountID { get; set; }
        public string BookType { get; set; }
        public string DISType { get; set; }
        public string Prefix { get; set; }
        public string DISNo { get; set; }
        public string POAID { get; set; }
        public string POAFlag { get; set; }
        public string LooseSlipFlag { get; set; }
        /// <summary>
        /// Nullable like each date here, so an unset date reads as null, not DateTime.MinValue.
        /// </summary>
        public DateTime? ExecutionDate { get; set; }
        public string ReceiveBy { get; set; }
        public DateTime? ReceiveDate { get; set; }
        public string ReceiveMode { get; set; }
        public string DISStatus { get; set; }
        public string Maker { get; set; }
        public DateTime? MakerDate { get; set; }
        /// <summary>
        /// A nullable double, so the instruction count can be absent and is not limited to whole
        /// numbers.
        /// </summary>
        public double? NoOfInstruction { get; set; }
        public string Checker { get; set; }
        public DateTime? CheckerDate { get; set; }
        public string RowDetail { get; set; }
        public string VarificationType { get; set; }
        public string LoggerUser { get; set; }
    }
}
