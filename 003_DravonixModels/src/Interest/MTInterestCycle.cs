/*
 * Has the same properties and types as ALInterestCycle but is a separate class, so neither is
 * assignable to the other and a change to one does not reach the other. Copying between them must
 * be done property by property.
 */
using System;

namespace Dravonix.Models.Interest
{
    public class MTInterestCycle
    {
        public string FirmID { get; set; }
        public string CycleNo { get; set; }
        public Nullable<DateTime> FromDate { get; set; }
        public Nullable<DateTime> ToDate { get; set; }
        public string PostingFlag { get; set; }
        public Nullable<DateTime> PostingDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string InterestType { get; set; }
        public double? InterestPercentage { get; set; }
        public Nullable<double> InterestPercentageCredit { get; set; }
        public string AccountID { get; set; }
        public Nullable<double> GraceDays { get; set; }
    }
}
