/*
 * Holds the value totals of one document: assessable value, tax amounts, charges, discount,
 * round-off and invoice totals, with no logic.
 */
namespace Dravonix.Models.GST
{
    public class ValDtlsCNR
    {
        public double? AssVal { get; set; }
        public double? IgstVal { get; set; }
        public double? CgstVal { get; set; }
        public double? SgstVal { get; set; }
        /// <summary>
        /// These five are int, not nullable: when unset they read 0, and they hold only whole
        /// numbers.
        /// </summary>
        public int CesVal { get; set; }
        public int StCesVal { get; set; }
        public int Discount { get; set; }
        public int OthChrg { get; set; }
        public int RndOffAmt { get; set; }
        public double? TotInvVal { get; set; }
        public double? TotInvValFc { get; set; }
    }
}
