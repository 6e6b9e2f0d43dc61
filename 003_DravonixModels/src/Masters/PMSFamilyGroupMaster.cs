namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Data holder for one group within a firm, with its parent group ID and an account name.
    /// </summary>
    public class PMSFamilyGroupMaster
    { 
        public string FirmID { get; set; }
        public string GroupID { get; set; }
        public string ParentGroupID { get; set; }
        public string AccountName { get; set; }
    }
}
