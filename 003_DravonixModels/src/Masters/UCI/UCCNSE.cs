/*
 * Defines a result with error and success counts, both ints starting at 0, and a row type with
 * firm, account, name, exchange, segment and a nullable active date.
 */
using System;

namespace Dravonix.Models.Masters.UCI
{
    public class UCCNSE
    {
        public int TotalError { get; set; }
        public int TotalSuccess { get; set; }
    }
    public class UCCNSEVariable
    {
        public string FIRM_ID { get; set; }
        public string ACCOUNTID { get; set; }
        public string NAME { get; set; }
        public string EX_ID { get; set; }
        public string SEG_ID { get; set; }
        public DateTime? ACTIVE_DATE { get; set; }
    }

}
