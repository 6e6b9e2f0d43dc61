/*
 * Carries one row of an approved-securities import as flat settable properties with no behaviour;
 * callers fill it and then read it back field by field.
 */
using System;

namespace Dravonix.Models.Import
{
    public class ApprovedSecurities
    {
        public string DeleteFlag { get; set; }
        public string RowDetail { get; set; }
        public DateTime ? StartDate { get; set; }
        public string FirmID { get; set; }
        public string ExchnageID { get; set; }
        public string SegmentID { get; set; }
        public string BOScripCode { get; set; }
        public string Category { get; set; }
        public string Symbol { get; set; }
        public string ISIN { get; set; }
        /// <summary>
        /// LimitQty and HairCut are nullable doubles, so a blank source value can stay null instead
        /// of becoming 0. MaturityDate is a raw string, unlike the typed StartDate.
        /// </summary>
        public double? LimitQty { get; set; }
        public double? HairCut { get; set; }
        public string VarrType { get; set; }
        public string MaturityDate { get; set; }
        public string AnnexureType { get; set; }
        public string SecurityName { get; set; }
        public string ScripCategory { get; set; }
    }
}
