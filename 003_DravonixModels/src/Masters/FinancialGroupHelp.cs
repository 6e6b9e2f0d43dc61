namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Financial group lookup row: the group code and its path of up to three levels; the third
    /// level is empty for a two-level group.
    /// </summary>
    public class FinancialGroupHelp
    {
        public string FirmID { get; set; }
        public string GroupCode { get; set; }
        public string GroupLevel1 { get; set; }
        public string GroupLevel2 { get; set; }
        public string GroupLevel3 { get; set; }
    }
}
