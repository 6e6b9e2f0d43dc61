/*
 * Pairs an ISIN with a Rate for a given RDate under a FirmID. All four values are nullable, so a
 * missing rate reads as null rather than zero.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLRate
    {
        public string? FirmID
        {
            get;
            set;
        }
        public DateTime? RDate
        {
            get;
            set;
        }
        public string? ISIN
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
