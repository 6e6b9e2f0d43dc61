/*
 * Extends OrionRequest with dates, a CycleNo held as a double, interest type, client and report
 * type. Unlike the cycle request classes it has no constructor, so ReportType starts as null.
 */
using System;

namespace Dravonix.Models.Interest
{
    public class IntroducerInterestCalculation : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public Double? CycleNo { get; set; }
        public string InterestType { get; set; }
        public string Client { get; set; }
        public string ReportType { get; set; }
    }
}
