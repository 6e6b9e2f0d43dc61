/*
 * Holds one closing Rate for an ISIN and SecurityName on a RateDate under a FirmID. All members
 * are nullable, so an absent rate is null, not zero.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLClosingDate
    {
        public string? FirmID
        {
            get;
            set;
        }
        public DateTime? RateDate
        {
            get;
            set;
        }
        public string? ISIN
        {
            get;
            set;
        }
        public string? SecurityName
        {
            get;
            set;
        }
        public double? Rate
        {
            get;
            set;
        }
    }
}
