/*
 * Holds one account row with upper-case property names: string fields plus a nullable ACTIVE_DATE,
 * which is why System is imported.
 */
using System;

namespace Dravonix.Models.Masters.UCINSENDML
{
    public class UCCNSENDMLVariable
    {
        public string FIRM_ID { get; set; }
        public string ACCOUNTID { get; set; }
        public string NAME { get; set; }
        public string EX_ID { get; set; }
        public string SEG_ID { get; set; }
        public DateTime? ACTIVE_DATE { get; set; }
    }
}
