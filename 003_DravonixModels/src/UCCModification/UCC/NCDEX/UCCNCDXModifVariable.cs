/*
 * Plain data holder: five string properties and one optional date, set and read by callers.
 */
using System;
namespace Dravonix.Models.UCCModification.UCC.NCDEX
{
    public class UCCNCDXModifVariable
    {

        public string FIRM_ID { get; set; }
        public string ACCOUNTID { get; set; }
        public string NAME { get; set; }
        public string EX_ID { get; set; }
        public string SEG_ID { get; set; }
        /// <summary>
        /// Nullable, so null means no date is set.
        /// </summary>
        public DateTime? ACTIVE_DATE { get; set; }
    }
}
