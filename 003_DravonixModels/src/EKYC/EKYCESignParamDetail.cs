/*
 * Collects per-signer eSign settings (sequence, type, reason, coordinates, e-stamp name and
 * quantity) and, below the Common marker, per-segment values, a common coordinate, the last page
 * number and REKYCReqType. Sequence and quantity are nullable doubles, so they stay null when
 * absent.
 */
namespace Dravonix.Models.EKYC
{
    public class EKYCESignParamDetail
    {
        public double? SignerSq { get; set; }
        public string SignerType { get; set; }
        public string SignerReason { get; set; }
        public string SignCoodinate { get; set; }
        public string EStampName { get; set; }
        public double? EStampQTY { get; set; }

        //Common
        public string Commodity { get; set; }
        public string Currency { get; set; }
        public string Equity { get; set; }
        public string Cash { get; set; }
        public string MutualFund { get; set; }
        public string AllSegment { get; set; }
        public string CommonCoordinate { get; set; }
        public string LastPageNo { get; set; }
        public string REKYCReqType { get; set; }
    }
}
