/*
 * One row of turnover and brokerage per client, with branch and CTCLId.
 */
namespace Dravonix.Models.PMS
{
    public class PMSTurnoverBrokDetail
    {
        public string BranchCode { get; set; }
        public string CTCLId { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public double? Turnover { get; set; }
        public double? Brokerage { get; set; }
    }
}
