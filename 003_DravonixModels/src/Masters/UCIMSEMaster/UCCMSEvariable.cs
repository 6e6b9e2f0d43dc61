/*
 * Holds five text fields and one optional date; every value is settable and nothing checks it.
 */
using System;

namespace Dravonix.Models.Masters.UCIMSEMaster
{
    public class UCCMSEVariable
    {
        public string FIRM_ID { get; set; }
        public string ACCOUNTID { get; set; }
        public string NAME { get; set; }
        public string EX_ID { get; set; }
        public string SEG_ID { get; set; }
        public DateTime? ACTIVE_DATE { get; set; }
    }
}
