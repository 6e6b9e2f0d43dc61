/*
 * Plain data holders with no logic: one tallies success and error counts, the other carries one
 * record's identifier strings and a name.
 */
using System;

namespace Dravonix.Models.UCCModification.UCC.CKYC
{
    public class UCCCKYCModif
    {
        public int TotalError { get; set; }
        public int TotalSuccess { get; set; }
    }

    public class UCCCKYCModifVariable
    {
        public string FIRM_ID { get; set; }
        public string ACCOUNTID { get; set; }
        public string NAME { get; set; }
        public string EX_ID { get; set; }
        public string SEG_ID { get; set; }
        /// <summary>
        /// Nullable, so a record can have no active date.
        /// </summary>
        public DateTime? ACTIVE_DATE { get; set; }
    }
}
