/*
 * Carries one branch's client counts for a status report. The counts are double? rather than
 * integers, so null marks a missing count, and a consumer that needs whole numbers must convert
 * them.
 */
namespace Dravonix.Models.Reports
{
    public class BranchwiseClientStatusReport
    {
        public string Branch { get; set; }

        public double? TotalClient { get; set; }

        public double? NewAccount { get; set; }

        public double? Dorment { get; set; }

        public double? Reactive { get; set; }

        public double? TradedClient { get; set; }

        public string BranchType { get; set; }

        public string BranchName { get; set; }

        public string APPan { get; set; }

        public double? ClosedClient { get; set; }

        public double? NetClient { get; set; }

        public double? NewClient { get; set; }
    }
}
