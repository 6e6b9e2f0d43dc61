/*
 * Same shape as MTInterestCycleRequest except that ProductID replaces AccountType; it also extends
 * OrionRequest.
 */
using System;

namespace Dravonix.Models.Interest
{
    public class PMSInterestCycleRequest : OrionRequest
    {
        public PMSInterestCycleRequest()
        {
            // The default applies only to instances built through this constructor. An initializer
            // or a later assignment overrides it, and null is allowed.
            ReportType = "SUMMARY";
        }

        public string CycleNo { get; set; }
        
        public DateTime? FromDate { get; set; }
        
        public DateTime? ToDate { get; set; }
        
        public string PostingFlag { get; set; }
        
        public DateTime? PostingDate { get; set; }
        
        public string Exchange { get; set; }
        
        public string Segment { get; set; }
        
        public string ReportType { get; set; }
        
        public string InterestType { get; set; }
        
        public string ProductID { get; set; }
    }
}
