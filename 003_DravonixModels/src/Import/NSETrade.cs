/*
 * Defines flat row types for import files: trades, a scrip master, three penalty layouts, a
 * position layout, four STT layouts and a trade report. None of them has methods or validation;
 * each only receives values that some importer has already split and parsed. Most numeric columns
 * are kept as strings, so amounts and quantities reach the importer as text. The dates that are
 * typed use DateTime?, so a row can leave them unset instead of defaulting to DateTime.MinValue.
 * NSETrade is the only type with integer fields.
 */
using System;

namespace Dravonix.Models.Import
{
    /// <summary>
    /// Trade row mixing text columns, two integer columns and three nullable timestamps.
    /// </summary>
    public class NSETrade
    {
        public string TradeNo { get; set; }
        public string TradeStatus { get; set; }
        /// <summary>
        /// Spelled Symbole here, unlike Symbol in the other row types, so any mapping by property
        /// name must use this exact spelling.
        /// </summary>
        public string Symbole { get; set; }
        public string Series { get; set; }
        public string SecurityName { get; set; }
        public string InstrumentType { get; set; }
        public string BookType { get; set; }
        public string MarketType { get; set; }
        public string UserID { get; set; }
        public string BranchID { get; set; }
        public string Buy_SellIndicator { get; set; }
        /// <summary>
        /// Quantity and price are int, so only whole numbers fit. A price such as 1234.50 can't be
        /// held as-is, unlike TradesReport, where TradePrice is a string.
        /// </summary>
        public int TradeQty { get; set; }
        public int TradePrice { get; set; }
        public string PRO_CLI { get; set; }
        public string ClientAC { get; set; }
        public string ParticipantCode { get; set; }
        public string AuctionPartType { get; set; }
        public string AuctionNo { get; set; }
        public string Sett_Period { get; set; }
        /// <summary>
        /// The three timestamps are nullable, so a row can leave any of them null rather than
        /// defaulting to DateTime.MinValue.
        /// </summary>
        public DateTime? TradeEntryDateTime { get; set; }
        public DateTime? TradeModifiedDateTime { get; set; }
        public string OrderNumber { get; set; }
        public string CP_ID { get; set; }
        public DateTime? OrderEntered_ModDateTime { get; set; }
    }

    /// <summary>
    /// Scrip master row in which every column, including dates, percentages, quantities and face
    /// value, is a string. Loading it can't fail on number or date formats, and any conversion is
    /// left to the code that reads these values.
    /// </summary>
    public class NSEScripMasterImport
    {
        public string Token { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public string InstrumentType { get; set; }
        public string IssuedCapital { get; set; }
        public string PermittedToTrade { get; set; }
        public string CreditRating { get; set; }
        /// <summary>
        /// Status and eligibility come in pairs, one pair per market: normal, odd lot, RETDBT,
        /// auction, and two additional markets.
        /// </summary>
        public string SecurityStatusInNormalMarket { get; set; }
        public string NormalMarketEligibility { get; set; }
        public string SecurityStatusInOddLotMarket { get; set; }
        public string OddLotMarketEligibility { get; set; }
        public string SecurityStatusRETDBTMarkest { get; set; }
        public string RETDBTMarkestEligibility { get; set; }
        public string SecurityStatusInAuctionMarket { get; set; }
        public string AuctionMarketEligibility { get; set; }
        public string SecurityStatusInAdditionalMaket1 { get; set; }
        public string AdditionalMaket1Eligibility { get; set; }
        public string SecurityStatusInAdditionalMaket2 { get; set; }
        public string AdditionalMaket2Eligibility { get; set; }
        public string BoardLotQuantity { get; set; }
        public string TickSize { get; set; }
        public string Name { get; set; }
        public string IssueRate { get; set; }
        /// <summary>
        /// Issue, listing, ex, record, no-delivery and book-closure dates are kept as text in
        /// whatever format the source gives.
        /// </summary>
        public string IssueStartDate { get; set; }
        public string IssueIPDate { get; set; }
        public string IssueMaturityDate { get; set; }
        public string FreezePercent { get; set; }
        public string ListingDate { get; set; }
        public string ExpulsionDate { get; set; }
        public string ReAddmissionDate { get; set; }
        public string ExDate { get; set; }
        public string RecordeDate { get; set; }
        public string NoDeliveryStartDate { get; set; }
        public string NoDeliveryEndDate { get; set; }
        public string ParticipateInMarketIndex { get; set; }
        public string AON { get; set; }
        public string MF { get; set; }
        public string WarningPercent { get; set; }
        public string BookClosureStartDate { get; set; }
        public string BookClosureEndDate { get; set; }
        public string Dividend { get; set; }
        public string Rights { get; set; }
        public string Bonus { get; set; }
        public string Interest { get; set; }
        public string AGM { get; set; }
        public string EGM { get; set; }
        public string MMSpread { get; set; }
        public string MMMinQuantity { get; set; }
        public string SSEC { get; set; }
        public string Remark { get; set; }
        public string LocalDBUpdateDateTime { get; set; }
        public string DeleteFlag { get; set; }
        public string FaceValue { get; set; }
        public string ISINNO { get; set; }
    }

    /// <summary>
    /// Penalty row keyed by ClientCode; the amount fields hold text as given.
    /// </summary>
    public class PNL01
    {
        public DateTime? TradeDate { get; set; }
        public string ClientCode { get; set; }
        public string ShortfallAmount { get; set; }
        public string PenaltyAmount { get; set; }
        public string GSTAmount { get; set; }
        /// <summary>
        /// TotalPenaltyAmount is stored as read, not computed here. With a penalty of 100 and GST
        /// of 18, this holds whatever total the file states, and nothing checks that it is 118.
        /// </summary>
        public string TotalPenaltyAmount { get; set; }
    }

    /// <summary>
    /// Same amounts as PNL01 but keyed by the combined TMCode_CPCode field instead of a client
    /// code.
    /// </summary>
    public class PNL02
    {
        public DateTime? TradeDate { get; set; }
        public string TMCode_CPCode { get; set; }
        public string ShortfallAmount { get; set; }
        public string PenaltyAmount { get; set; }
        public string GSTAmount { get; set; }
        public string TotalPenaltyAmount { get; set; }
    }

    /// <summary>
    /// Keyed by TMCode, and unlike PNL01 and PNL02 it has no ShortfallAmount.
    /// </summary>
    public class PNL03
    {
        public DateTime? TradeDate { get; set; }
        public string TMCode { get; set; }
        public string PenaltyAmount { get; set; }
        public string GSTAmount { get; set; }
        public string TotalPenaltyAmount { get; set; }
    }

    /// <summary>
    /// Position row holding brought-forward, day-open, pre- and post-exercise/assignment quantities
    /// and values, all as strings.
    /// </summary>
    public class PS03
    {
        public DateTime? PositionDate { get; set; }
        public string SegmentIndicator { get; set; }
        public string SettlementType { get; set; }
        public string ClearingMemberCode { get; set; }
        public string MemberType { get; set; }
        public string TradingMemberCode { get; set; }
        public string AccountType { get; set; }
        public string ClientCode { get; set; }
        public string InstrumentType { get; set; }
        public string Symbol { get; set; }
        /// <summary>
        /// Nullable, so a row without an expiry can leave it unset while PositionDate stays
        /// independent.
        /// </summary>
        public DateTime? ExpiryDate { get; set; }
        public string StrikePrice { get; set; }
        public string OptionType { get; set; }
        public string CALevel { get; set; }
        public string BroughtForwardLongQuantity { get; set; }
        public string BroughtForwardLongValue { get; set; }
        public string BroughtForwardShortQuantity { get; set; }
        public string BroughtForwardShortValue { get; set; }
        public string DayBuyOpenQuantity { get; set; }
        public string DayBuyOpenValue { get; set; }
        public string DaySellOpenQuantity { get; set; }
        public string DaySellOpenValue { get; set; }
        public string PreExAssgnLongQuantity { get; set; }
        public string PreExAssgnLongValue { get; set; }
        public string PreExAssgnShortQuantity { get; set; }
        public string PreExAssgnShortValue { get; set; }
        public string ExercisedQuantity { get; set; }
        public string AssignedQuantity { get; set; }
        public string PostExAssgnLongQuantity { get; set; }
        public string PostExAssgnLongValue { get; set; }
        public string PostExAssgnShortQuantity { get; set; }
        public string PostExAssgnShortValue { get; set; }
        public string SettlementPrice { get; set; }
        public string NetPremium { get; set; }
        public string DailyMTMSettlementValue { get; set; }
        public string FuturesFinalSettlementValue { get; set; }
        public string ExercisedAssignedValue { get; set; }
    }

    /// <summary>
    /// Each object flattens several record levels into one row. Fields after ControlRecordType10
    /// come from the control level, and those after DetailsRecordType20, 30 and 40 come from the
    /// detail levels, so control totals repeat beside each detail's values.
    /// </summary>
    public class STT01
    {
        public string ControlRecordType10 { get; set; }
        public string RecordType { get; set; }
        public DateTime? STTDate { get; set; }
        public string TradingMemberCode { get; set; }
        public string TotalSTT { get; set; }
        public string DetailsRecordType20 { get; set; }
        /// <summary>
        /// Lowercase Tradingclientcode differs from TradingClientCode in STT02 to STT04, so
        /// name-based mapping must match each class's own spelling.
        /// </summary>
        public string Tradingclientcode { get; set; }
        public string DetailsRecordType30 { get; set; }
        public string ClientCode { get; set; }
        public string InstrumentType { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string StrikePrice { get; set; }
        public string OptionType { get; set; }
        public string CAlevel { get; set; }
        public string SellQuantity { get; set; }
        public string SellValue { get; set; }
        public string TaxableSellValueFutures { get; set; }
        public string TaxableSellValueOptions { get; set; }
        /// <summary>
        /// Futures and options amounts sit in separate fields here, while STT02 has only
        /// STTFutures.
        /// </summary>
        public string STTFutures { get; set; }
        public string STTOptions { get; set; }
        public string DetailsRecordType40 { get; set; }
        public string ExerciseQuantity { get; set; }
        public string ExerciseValue { get; set; }
        public string TaxableExerciseValue { get; set; }
    }

    /// <summary>
    /// Adds DueDateOfPayment and ClearingMemberCode to the control level and a fifth level,
    /// DetailsRecordType50. DueDateOfPayment is a string, not DateTime? like STTDate.
    /// </summary>
    public class STT02
    {
        public string ControlRecordType10 { get; set; }
        public string RecordType { get; set; }
        public DateTime? STTDate { get; set; }
        public string DueDateOfPayment { get; set; }
        public string ClearingMemberCode { get; set; }
        public string TotalSTT { get; set; }
        /// <summary>
        /// Spelled DetailRecordType20, without the s used in STT01 and STT03.
        /// </summary>
        public string DetailRecordType20 { get; set; }
        public string TradingMemberCode { get; set; }
        public string DetailsRecordType30 { get; set; }
        public string TradingClientCode { get; set; }
        public string DetailsRecordType40 { get; set; }
        public string InstrumentType { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string StrikePrice { get; set; }
        public string OptionType { get; set; }
        public string CAlevel { get; set; }
        public string SellQuantity { get; set; }
        public string SellValue { get; set; }
        public string TaxableSellValueFutures { get; set; }
        public string TaxableSellValueOptions { get; set; }
        public string STTFutures { get; set; }
        public string DetailsRecordType50 { get; set; }
        public string ExerciseQuantity { get; set; }
        public string ExerciseValue { get; set; }
        public string TaxableExerciseValue { get; set; }
    }

    /// <summary>
    /// Delivery-based layout with WayOfDelivery and buy/sell totals. Its level-40 fields carry no
    /// ExpiryDate or StrikePrice, unlike STT01 and STT04.
    /// </summary>
    public class STT03
    {
        public string ControlRecordType10 { get; set; }
        public string RecordType { get; set; }
        public DateTime? STTDate { get; set; }
        public string TradingMemberCode { get; set; }
        public string TotalSTT { get; set; }
        public string DetailsRecordType20 { get; set; }
        public string TradingClientCode { get; set; }
        public string DetailsRecordType30 { get; set; }
        public string WayOfDelivery { get; set; }
        public string ClientCode { get; set; }
        public string Symbol { get; set; }
        public string TotalBuyQuantity { get; set; }
        public string TotalSellQuantity { get; set; }
        public string TotalBuyValue { get; set; }
        public string TotalSellValue { get; set; }
        /// <summary>
        /// Stored as read, not derived from TotalBuyValue and TotalBuyQuantity here.
        /// </summary>
        public string VolumeWeightedAveragePrice { get; set; }
        public string BuyDeliverableQuantity { get; set; }
        public string TaxableBuyValue { get; set; }
        public string SellDeliverableQuantity { get; set; }
        public string TaxableSellValue { get; set; }
        public string BuySTT { get; set; }
        public string SellSTT { get; set; }
        public string DetailsRecordType40 { get; set; }
        public string InstrumentType { get; set; }
        public string OptionType { get; set; }
        public string CAlevel { get; set; }
        public string ExerciseQuantity { get; set; }
        public string ExerciseValue { get; set; }
        public string TaxableExerciseValue { get; set; }
    }

    /// <summary>
    /// Combines STT02's control fields (due date, clearing member) with STT03's delivery fields,
    /// and adds ExpiryDate and StrikePrice at level 50.
    /// </summary>
    public class STT04
    {
        public string ControlRecordType10 { get; set; }
        public string RecordType { get; set; }
        public DateTime? STTDate { get; set; }
        public string DueDateOfPayment { get; set; }
        public string ClearingMemberCode { get; set; }
        public string TotalSTT { get; set; }
        public string DetailRecordType20 { get; set; }
        public string TradingMemberCode { get; set; }
        public string DetailsRecordType30 { get; set; }
        public string TradingClientCode { get; set; }
        public string DetailsRecordType40 { get; set; }
        public string WayOfDelivery { get; set; }
        public string ClientCode { get; set; }
        public string Symbol { get; set; }
        public string TotalBuyQuantity { get; set; }
        public string TotalSellQuantity { get; set; }
        public string TotalBuyValue { get; set; }
        public string TotalSellValue { get; set; }
        public string VolumeWeightedAveragePrice { get; set; }
        public string BuyDeliverableQuantity { get; set; }
        public string TaxableBuyValue { get; set; }
        public string SellDeliverableQuantity { get; set; }
        public string TaxableSellValue { get; set; }
        public string BuySTT { get; set; }
        public string SellSTT { get; set; }
        public string DetailsRecordType50 { get; set; }
        public string InstrumentType { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string StrikePrice { get; set; }
        public string OptionType { get; set; }
        /// <summary>
        /// Named CALook, where the other STT types use CAlevel, so name-based mapping must use this
        /// spelling.
        /// </summary>
        public string CALook { get; set; }
        public string ExerciseQuantity { get; set; }
        public string ExerciseValue { get; set; }
        public string TaxableExerciseValue { get; set; }
    }

    /// <summary>
    /// Trade report row in which most fields come in buy and sell pairs: broker, branch, CM code,
    /// custodial participant, confirmation, order, account, remarks, position and flags.
    /// </summary>
    public class TradesReport
    {
        public string TradeNumber { get; set; }
        public DateTime? TradeDate { get; set; }
        public string ActivityType { get; set; }
        public string MarketType { get; set; }
        public string InstrumentType { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string StrikePrice { get; set; }
        public string OptionType { get; set; }
        public string CorporateActionlevel { get; set; }
        public string BuyBroker { get; set; }
        public string SellBroker { get; set; }
        /// <summary>
        /// A string here, so decimal prices pass through unchanged, unlike the int TradePrice in
        /// NSETrade.
        /// </summary>
        public string TradePrice { get; set; }
        /// <summary>
        /// TradeDate, TradeDateTime and TradeExecutionDateTime are three separate nullable fields;
        /// nothing here keeps them consistent with each other.
        /// </summary>
        public DateTime? TradeDateTime { get; set; }
        public string TradeVolume { get; set; }
        public string TradeTokenNo { get; set; }
        public string TradeBuyBranch { get; set; }
        public string BuyCMCode { get; set; }
        public string SellCMCode { get; set; }
        public string TradeSellBranch { get; set; }
        public string BuyCustodialParticipant { get; set; }
        public string BuySideConfirmation { get; set; }
        public string SellCustodialParticipant { get; set; }
        public string SellSideConfirmation { get; set; }
        public string BuyCoveredUncoveredFlag { get; set; }
        public string SellCoveredUncoveredFlag { get; set; }
        public string BuyOldCustodialParticipant { get; set; }
        public string BuyOldCMCode { get; set; }
        public string SellOldCustodialParticipant { get; set; }
        public string SellOldCMCode { get; set; }
        public string TradeBuyer { get; set; }
        public string TradeSeller { get; set; }
        public string BuyOrderNo { get; set; }
        public string SellOrderNo { get; set; }
        public string BuyAccountNo { get; set; }
        public string SellAccountNo { get; set; }
        public string BuyRemarks { get; set; }
        public string SellRemarks { get; set; }
        public string BuyPosition { get; set; }
        public string SellPosition { get; set; }
        public string BuyProprietorClientFlag { get; set; }
        public string SellProprietorClientFlag { get; set; }
        public string ControlFlag { get; set; }
        public DateTime? TradeExecutionDateTime { get; set; }
    }
}
