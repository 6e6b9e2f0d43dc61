namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Data holder placing an account and branch in a group code within a firm; DELETEE is a plain
    /// string field.
    /// </summary>
    public class PMSFamilyGroup
    {
        public string DELETEE { get; set; }
        public string FirmID { get; set; }
        public string GroupCode { get; set; }
        public string AccountID { get; set; }
        public string BranchID { get; set; }
    }
}
