/*
 * Both types derive from OrionRequest, so a ModifReqSuStatus carries the base members twice: once
 * on itself and once inside ClientModifications. The modification fields are all strings, one per
 * kind of change.
 */
namespace Dravonix.Models.Masters
{
    public class ModifReqSuStatus :OrionRequest
    {
        public string ClientCode { get; set; }
        public string ModifRequestSubStatus { get; set; }
        /// <summary>
        /// Null until assigned.
        /// </summary>
        public ModificationDetail ClientModifications { get; set; }
    }

    public class ModificationDetail : OrionRequest
    {
        public string Segment { get; set; }
        public string COMSegment { get; set; }
        public string EmailID { get; set; }
        public string MobileNo { get; set; }
        public string Address { get; set; }
        public string Bank { get; set; }
        public string ChargesScheme { get; set; }
        public string SignatureAndDoc { get; set; }
        public string IncomeChange { get; set; }
        public string AadharNo { get; set; }
        public string SpouseName { get; set; }
        public string OtherDetail { get; set; }
        public string DematAccount { get; set; }
    }
}
