/*
 * Row tying an account and account type to an interest slab, with debit and credit percentages and
 * a minimum, all nullable.
 */
namespace Dravonix.Models.Reports
{
    public  class InterestSlabDetailReport
    {

        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountType { get; set; }
        public string SlabID { get; set; }
        public string InterestType { get; set; }
        public double? DebitPercent { get; set; }
        public double? CreditPercent { get; set; }
        public double? InterestMinimum { get; set; }
    }
}
