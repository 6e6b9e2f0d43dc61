/*
 * Plain data holder of six string properties and one nullable date, with no validation or logic.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.UCCModification.UCC.BSE
{
    public class UCCBSEModifVariable
    {
        public string FIRM_ID { get; set; }
        public string ACCOUNTID { get; set; }
        public string NAME { get; set; }
        public string EX_ID { get; set; }
        public string SEG_ID { get; set; }
        /// <summary>
        /// Nullable: an absent date stays null, not DateTime.MinValue.
        /// </summary>
        public DateTime? ACTIVE_DATE { get; set; }
        public string NEW_MODIFY_FLAG { get; set; }
    }
}
