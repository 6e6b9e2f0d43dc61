/*
 * Maps an account to an introducer code and slab from a StartDate, with the introducer's interest
 * share, account type and audit fields.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class IntroducerInterestMapping
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public DateTime? StartDate { get; set; }
        public string IntroCode { get; set; }
        public string SlabID { get; set; }
        public string AccountType { get; set; }
        public double? IntrestShare { get; set; }
        /// <summary>
        /// IntroType is a nullable double, not a string code like its neighbours.
        /// </summary>
        public double? IntroType { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string AccountName { get; set; }
        public string IntroName { get; set; }
    }
}
