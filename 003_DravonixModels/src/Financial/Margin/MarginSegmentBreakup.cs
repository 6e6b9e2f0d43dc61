/*
 * Holds one exchange and segment row of margin requirements against deposits and credits, split
 * into T, T1, T2 and peak figures, with a nullable SLNo.
 */
namespace Dravonix.Models.Financial.Margin
{
    public class MarginSegmentBreakup
    {
        public double? SLNo { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public double? InitialMargin { get; set; }
        public double? OtherMargin { get; set; }
        /// <summary>
        /// The deposit fields come in related groups but are independent nullable doubles, and no
        /// total here is derived from its parts.
        /// </summary>
        public double? TDeposit { get; set; }
        public double? TDepositInitial { get; set; }
        public double? TDepositCarry { get; set; }
        public double? T1DepositTotal { get; set; }
        public double? T1DepositOther { get; set; }
        public double? T1DepositCarry { get; set; }
        public double? T1Credit { get; set; }
        public double? T2Credit { get; set; }
        public double? PeakMargin { get; set; }
        public double? PeakTotalDeposit { get; set; }
        public double? PeakTDeposit { get; set; }
        public double? PeakTDepositCarry { get; set; }
    }
}
