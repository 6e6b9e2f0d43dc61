/*
 * Holds member, broker and overall limits per scrip with a remark. The three limits are
 * independent nullable doubles, and no ordering among them is enforced.
 */
namespace Dravonix.Models.Masters
{
    public class PledgeExcludeScrip
    {
        public string FirmID { get; set; }
        public string BOScripCode { get; set; }
        public string ISIN { get; set; }
        public double? MemberLimit { get; set; }
        public double? BrokerLimit { get; set; }
        public double? OverAllLimit { get; set; }
        public string Remark { get; set; }
        public string ScripName { get; set; }
    }
}
