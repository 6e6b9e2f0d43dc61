/*
 * Holds one security's holding line for an account, split into three sources (Holding, Colletral,
 * DPHolding), each with a count, a value and a haircut value, alongside close and VAR rates, buy
 * average and notional PNL.
 */
using System.Web;

namespace Dravonix.Models.DravatroCDSL
{
    public class DravatroCDSLClientHoldingData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Branch { get; set; }
        public string ScripCode { get; set; }
        public string SecurityName { get; set; }
        public string ISIN { get; set; }
        public double? Holding { get; set; }
        public double? CloseRate { get; set; }
        public double? VARRate { get; set; }
        public double? HoldingValue { get; set; }
        public double? HoldingHaircutValue { get; set; }
        public double? Colletral { get; set; }
        public double? ColletralValue { get; set; }
        public double? ColletralHaircutValue { get; set; }
        public double? DPHolding { get; set; }
        public double? DPHoldingValue { get; set; }
        public double? DPHoldingHaircutValue { get; set; }
        /// <summary>
        /// TotalHolding, TotalValue and TotalHaircutValue are plain fields, not derived from the
        /// three sources here, so they match only if the filler sums them.
        /// </summary>
        public double? TotalHolding { get; set; }
        public double? TotalValue { get; set; }
        public double? TotalHaircutValue { get; set; }
        public double? BuyAvg { get; set; }
        public double? NotionalPNL { get; set; }
        public string ApprovedFlag { get; set; }
        public string Category { get; set; }
    }
}
