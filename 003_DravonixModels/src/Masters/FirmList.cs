namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Data holder for one firm, its name, and the group ID it belongs to.
    /// </summary>
    public class FirmList
    {
        public string GroupID { get; set; }
        public string FirmID { get; set; }
        public string FirmName { get; set; }
    }
}
