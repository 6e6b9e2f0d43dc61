/*
 * Holds a firm, a nullable TradeDate, and Delete and Status strings for one VarCalCulation entry.
 */
using System;

namespace Dravonix.Models.Utilities
{
    public class VarCalCulation
    {
        public string FirmID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string Delete { get; set; }
        public string Status { get; set; }
    }
}
