/*
 * Carries one collateral row for an account and security: quantity, valuation price, gross,
 * haircut and net values, limit-related quantities and values, and import stamps. All numeric
 * fields are nullable doubles.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CollateralBreakup
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string TMCode { get; set; }
        public string ISIN { get; set; }
        public string Symbol { get; set; }
        public string ScripCode { get; set; }
        /// <summary>
        /// ImportDate is a DateTime?, while ImportTime is a separate string, so a full timestamp
        /// comes only from reading both.
        /// </summary>
        public DateTime? ImportDate { get; set; }
        public string ImportTime { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string Instrument { get; set; }
        public string Series { get; set; }
        public double? QTY { get; set; }
        public double? ValuationPrice { get; set; }
        /// <summary>
        /// GrossValue, HairCut and NetValue are stored independently. The type does not derive any
        /// one of them from the others.
        /// </summary>
        public double? GrossValue { get; set; }
        public double? HairCut { get; set; }
        public double? NetValue { get; set; }
        public double? QtyAcrossSegment { get; set; }
        public double? MemberWisePermetedQty { get; set; }
        public double? NetEffQtyAfterLimit { get; set; }
        public double? NetEffValueLimits { get; set; }
        public double? ExcessQty { get; set; }
        public double? EffectiveCash { get; set; }
        public double? LimitBasedCashPer { get; set; }
        public double? LiquidAssetPer { get; set; }
        public double? FinalEffValue { get; set; }
        public DateTime? FileImportDate { get; set; }
    }
}
