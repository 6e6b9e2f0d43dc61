/*
 * Holds one row of margin trading facility figures per account and scrip for a trade date. It
 * covers MTF and non-MTF balances and collateral and transfers between client and own accounts and
 * between MTF and non-MTF. It also carries funded and in-transit values, risk and margin figures,
 * beginning-of-day, buy, sell and end-of-day quantities and values, VaR and ELM rates, liquidation
 * and adjustment amounts, and blocked cash and stock collateral. Every numeric field is a nullable
 * double and none is derived inside the class, so any relation between them is kept by the code
 * that fills the row.
 */
using System;

namespace Dravonix.Models.Process
{
    public class MTFCRRVoucherDetail
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public string Branch { get; set; }
        public string BOScrip { get; set; }
        public string NSESymbol { get; set; }
        public string ISIN { get; set; }
        public string ScripName { get; set; }
        public DateTime? TradeDate { get; set; }
        public double? MTFBal { get; set; }
        /// <summary>
        /// The property name keeps the spelling MTFCashCollatral, so any mapping by name must match
        /// it exactly.
        /// </summary>
        public double? MTFCashCollatral { get; set; }
        public double? NonMTFBal { get; set; }
        public double? NonMTFCashCollatral { get; set; }
        public double? TrfClientToOwn { get; set; }
        public double? TrfOwnToClient { get; set; }
        public string PostingFlag { get; set; }
        public double? FundedValue { get; set; }
        public double? IntransitFundedValue { get; set; }
        public double? MTFCollateral { get; set; }
        public double? ApplicableMargin { get; set; }
        public double? NetCollateral { get; set; }
        public double? MTFLedger { get; set; }
        public double? NonMTFLedger { get; set; }
        public double? MFRisk { get; set; }
        public double? NonMTFToMTF { get; set; }
        public double? MTFToNonMTF { get; set; }
        public double? NonMTFCollateral { get; set; }
        public double? CollateralNonMTFToMTF { get; set; }
        public double? CollateralMTFToNonMTF { get; set; }
        /// <summary>
        /// PreviousRisk and PrevRisk are two independent properties, and setting one leaves the
        /// other unchanged.
        /// </summary>
        public double? PreviousRisk { get; set; }
        public double? FundingLiquidate { get; set; }
        public double? ActualFundingLiquidate { get; set; }
        public double? EODQty { get; set; }
        public double? EODValue { get; set; }
        public double? CloseValue { get; set; }
        public double? CloseRate { get; set; }
        public double? MarginReq { get; set; }
        public double? CollateralValue { get; set; }
        public double? FundNonMTF { get; set; }
        public double? MarginShort { get; set; }
        public double? MTMShort { get; set; }
        /// <summary>
        /// TDayRisk and TDayRiskNew are likewise independent stored values.
        /// </summary>
        public double? TDayRisk { get; set; }
        public double? TDayRiskNew { get; set; }
        public double? PrevRisk { get; set; }
        public double? AdjValue { get; set; }
        /// <summary>
        /// The only text field in this numeric block; it is not checked against AdjValue or AdjQty.
        /// </summary>
        public string AdjReason { get; set; }
        public double? BODQty { get; set; }
        public double? BODValue { get; set; }
        public double? BuyQty { get; set; }
        public double? BuyValue { get; set; }
        public double? SellQty { get; set; }
        public double? SellValue { get; set; }
        public double? VarRate { get; set; }
        public double? ELMRate { get; set; }
        public double? ELMTime { get; set; }
        public double? ELMVar { get; set; }
        public double? LiquidateQty { get; set; }
        public double? AdjQty { get; set; }
        public double? CashCollBlock { get; set; }
        public double? StockCollBlock { get; set; }

    }
}
