/*
 * Models one contract row of a report import with no behaviour of its own. It describes the
 * contract and its underlying through nullable dates, nullable decimals and raw strings.
 */
using System;

namespace Dravonix.Models.Import
{
    public class ContractsReport
    {
        public DateTime ? ContractDate { get; set; }
        public string ContractInstrumentType { get; set; }
        public string Symbol { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public decimal? StrikePrice { get; set; }
        public string OptionType { get; set; }
        public string CorporateActionlevel { get; set; }
        public string ContractRegularLot { get; set; }
        public DateTime? ContractIssueStartDate { get; set; }
        public DateTime? ContractIssueMaturityDate { get; set; }
        public DateTime? ContractExerciseStartDate { get; set; }
        public DateTime? ContractExerciseEndDate { get; set; }
        public string ContractExerciseStyle { get; set; }
        public string ContractActiveMarketType { get; set; }
        /// <summary>
        /// ContractOpenPrice is the only non-nullable price, so it reads 0 when unset. The high,
        /// low, close, settlement and underlying prices read null when unset.
        /// </summary>
        public decimal ContractOpenPrice { get; set; }
        public decimal? ContractHighPrice { get; set; }
        public decimal? ContractLowPrice { get; set; }
        public decimal? ContractClosePrice { get; set; }
        public decimal? ContractSettlementPrice { get; set; }
        public decimal? ContractUnderlyingPrice { get; set; }
        public string ContractUnderlyingInstrumentType { get; set; }
        public string ContractUnderlyingSymbol { get; set; }
        public string ContractUnderlyingSeries { get; set; }
        public DateTime? ContractUnderlyingExpiryDate { get; set; }
        /// <summary>
        /// ContractUnderlyingStrikePrice is a string, whereas the contract's own StrikePrice is a
        /// nullable decimal, so the two can't be compared without parsing first.
        /// </summary>
        public string ContractUnderlyingStrikePrice { get; set; }
        public string ContractUnderlyingOptionType { get; set; }
        public string ContractUnderlyingCorporateActionLevel { get; set; }
    }
}
