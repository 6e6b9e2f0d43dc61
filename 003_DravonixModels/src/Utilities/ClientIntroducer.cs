/*
 * Holds a client's PAN, email, branch and sub-branch, and four slab IDs, one each for FNO, CUR,
 * COM and CAP. It also holds an initial scheme and a nullable InitialAmount, all as plain settable
 * properties.
 */
namespace Dravonix.Models.Utilities
{
    public class ClientIntroducer
    {
        public string FirmID { get; set; }
        public string PANNo { get; set; }
        public string EmailID { get; set; }
        public string BranchID { get; set; }
        public string SubBranchID { get; set; }
        public string FNOSlabID { get; set; }
        public string CURSlabID { get; set; }
        public string COMSlabID { get; set; }
        public string CAPSlabID { get; set; }
        public string InitialScheme { get; set; }
        public double? InitialAmount { get; set; }
    }
}
