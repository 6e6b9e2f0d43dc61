namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Data holder assigning an account to a group code within a firm, with Delete as a plain
    /// string.
    /// </summary>
    public class TreeGroupMaster
    {
        public string Delete { get; set; }
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string GroupCode { get; set; }
    }
}
