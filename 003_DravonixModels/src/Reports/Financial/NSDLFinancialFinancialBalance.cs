/*
 * Defines a balance request filtered by date, exchange and segment, and the balance row it
 * returns. FinancialBalance is decimal? while the other amounts are double?, and C# has no
 * implicit conversion between the two, so adding it to ClearBalance needs an explicit cast.
 */
namespace Dravonix.Models.Reports.Financial
{
    public class FinancialBalanceData 
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string Exchange { get; set; } 
        public string Segment { get; set; }
        public decimal? FinancialBalance { get; set; }
        public double? ClearBalance { get; set; }
        public double? Margin { get; set; }
        public double? PledgeBalance { get; set; }
        public double? PledgeCash { get; set; }
        public double? PledgeNonCash { get; set; }
        public double? PledgeLimit { get; set; }
    }

    public class FinancialBalanceRequest : OrionRequest
    {
        public System.DateTime? AsOnDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
    }
}
