/*
 * Carries one account's slab mapping with its current values and New-prefixed replacements side by
 * side, plus SlabName and SellSlabName next to their IDs. The class holds data only, so applying
 * the New values is left to its callers.
 */
using Dravonix.Models.MastersValidator;
using System;
using System.Diagnostics.CodeAnalysis;



namespace Dravonix.Models.Masters
{
    public class ClientBrokerageMappingUtility
    {      
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string SlabID { get; set; }
        public string SlabName { get; set; }
        public Nullable<System.DateTime> StartDate { get; set; }
        public Nullable<double> UpToDec { get; set; }
        public string RoundTruncFlag { get; set; }
        public string OptionBrokMethod { get; set; }
        public string UpdateBy { get; set; }
        public Nullable<System.DateTime> UpdateDate { get; set; }
        public string SellSlabID { get; set; }
        public string SellSlabName { get; set; }
        /// <summary>
        /// Each New property stands apart from its current counterpart: a null New value stays null
        /// and is not filled from SlabID, SellSlabID, UpToDec, RoundTruncFlag or OptionBrokMethod.
        /// </summary>
        public string NewSlabID { get; set; }
        public string NewSellSlabID { get; set; }
        public Nullable<double> NewUpToDec { get; set; }
        public string NewRoundTruncFlag { get; set; }
        public string NewOptionBrokMethod { get; set; }
    }
}
