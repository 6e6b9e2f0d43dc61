/*
 * Groups a clearing house ID string with an optional from date and to date.
 */
using System;

namespace Dravonix.Models.CDSL.Masters
{
    public class CDSLSettlementPara
    {
        public string CHID { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
    }
}
