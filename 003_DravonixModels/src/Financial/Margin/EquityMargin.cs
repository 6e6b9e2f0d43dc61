/*
 * Describes the margin on one scrip position for an account on a margin date, with net quantity
 * and value, price, MTM and several margin components.
 */
using System;

namespace Dravonix.Models.Financial.Margin
{
    public class EquityMargin
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public DateTime? MarginDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string SettlementNo { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public double? NetQuantity { get; set; }
        public double? NetValue { get; set; }
        public double? Price { get; set; }
        public double? MTM { get; set; }
        public double? SpecialMargin { get; set; }
        public double? ELMMargin { get; set; }
        public double? VARMargin { get; set; }
        public double? MinimumInitial { get; set; }
        /// <summary>
        /// Early pay-in is held as both a quantity and a value, which are stored separately, and
        /// nothing in this class keeps them in step with Price.
        /// </summary>
        public double? EarlyPayinQuantiry { get; set; }
        public double? EarlyPayinValue { get; set; }
    }
}
