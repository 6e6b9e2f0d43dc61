/*
 * Holds one account's firm, exchange and segment identifiers with its name and a nullable active
 * date.
 */
using System;

namespace Dravonix.Models.Masters.UCICKYC
{
    public class UCCCKYCVariable
    {
        public string FIRM_ID { get; set; }
        public string ACCOUNTID { get; set; }
        public string NAME { get; set; }
        public string EX_ID { get; set; }
        public string SEG_ID { get; set; }
        public DateTime? ACTIVE_DATE { get; set; }
    }
}
