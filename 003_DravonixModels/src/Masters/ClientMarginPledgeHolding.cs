/*
 * One holding row per account and scrip. It carries the pledged quantity, closing rate, haircut
 * and margin values, alongside per-segment repledge figures and MTC, MTF and CUSPA quantity and
 * value pairs. The class only stores these values; nothing here computes MarginValue from rate and
 * haircut.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ClientMarginPledgeHolding
    {
        public string FirmID { get; set; }
        public string BranchID { get; set; }
        public string DPType { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string Boscrip { get; set; }
        public string ScripName { get; set; }
        public string ISIN { get; set; }
        /// <summary>
        /// Every numeric field here is a double?. C# lifted arithmetic makes any sum with a null
        /// operand null: 1000 + null gives null, so totals must coalesce nulls first.
        /// </summary>
        public double? MarginPledge { get; set; }
        public string SegmentID { get; set; }
        public double? ClosingRate { get; set; }
        public double? HairCut { get; set; }
        public double? MarginValue { get; set; }
        public double? RePledgeValue { get; set; }
        public double? OpenQty { get; set; }
        public double? OpenValue { get; set; }
        public double? MTCQty { get; set; }
        public double? MTCValue { get; set; }
        public double? MTFQty { get; set; }
        public double? MTFValue { get; set; }
        public double? RePledgeCM { get; set; }
        public double? RePledgeNCL { get; set; }
        public double? RePledgeICCL { get; set; }
        public DateTime? AsOnDate { get; set; }
        public string ShortName { get; set; }
        public string ApprovedFlag { get; set; }
        public double? RePledgeMCX { get; set; }
        public double? CUSPAValue { get; set; }
        public double? CUSPAQty { get; set; }
        public double? MarginValueFull { get; set; }
        public string SecCatg { get; set; }
        public string UccCode { get; set; }
    }
}
