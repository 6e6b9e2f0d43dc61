/*
 * Holds one corporate-action entry: old and new ISIN, record, effective and ex dates, a ratio,
 * adjustment bounds and price multipliers.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CorporateActionEntryEdit
    {
        public string RowDetail { get; set; }
        public string OldISIN { get; set; }
        public string ScripName { get; set; }
        public string Purpose { get; set; }
        public DateTime? RecordDate { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public string NewISIN { get; set; }
        /// <summary>
        /// Ratio stays a string, unlike the numeric PriceMultiplierFrom and PriceMultiplierTo, so
        /// it is not parsed here.
        /// </summary>
        public string Ratio { get; set; }
        public string AdjustFrom { get; set; }
        public string AdjustTo { get; set; }
        public string Narration { get; set; }
        public string BOScrip { get; set; }
        public DateTime? ExDate { get; set; }
        public string ToScrip { get; set; }
        public double? PriceMultiplierFrom { get; set; }
        public double? PriceMultiplierTo { get; set; }
    }
}
