/*
 * Holds PAN with a ConfirmPAN copy, email, branch and sub-branch, four slab IDs, initial amount
 * and scheme text, and a request type. It extends OrionRequest; nothing here compares PAN with
 * ConfirmPAN.
 */
namespace Dravonix.Models.EKYC
{
    public class OLEEKYCClientIntroducer : OrionRequest
    {
        public string PANNo { get; set; }
        public string ConfirmPAN { get; set; }
        public string EmailID { get; set; }
        public string BranchID { get; set; }
        public string SubBranchID { get; set; }

        public string FNOSlabID { get; set; }
        public string CURSlabID { get; set; }
        public string COMSlabID { get; set; }
        public string CAPSlabID { get; set; }
        public double? InitialAmount { get; set; }
        public string InitialScheme { get; set; }
        public string SchemeText { get; set; }
        public string ReqType { get; set; }
    }
}
