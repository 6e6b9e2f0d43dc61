using System;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Data holder for one corporate action on a scrip, mapping OldISIN to NewISIN with purpose,
    /// ratio, adjust-from and adjust-to values, narration and several nullable dates. Ratio and
    /// Price are strings, so any arithmetic on them needs parsing first.
    /// </summary>
    public class CorporateAction
    {
        public string OldISIN { get; set; }
        public string ScripName { get; set; }
        public string Purpose { get; set; }
        public DateTime? RecordDate { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public string NewISIN { get; set; }
        public string Ratio { get; set; }
        public string AdjustFrom { get; set; }
        public string AdjustTo { get; set; }
        public string Narration { get; set; }
        public DateTime? ExDate { get; set; }
        public string Price { get; set; }
        public DateTime? TransactionDate { get; set; }
    }
}
