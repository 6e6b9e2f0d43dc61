/*
 * Data holder for a settlement type per exchange, with decimal gap values named for trade,
 * security and fund pay-in and pay-out, permission flags, and related settlement type codes.
 */
using System.ComponentModel.DataAnnotations;


using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class SettlementTypeMaster
    {

        /// <summary>
        /// The firm key is spelled FrimID here, unlike FirmID in the other models, so any
        /// name-based mapping must use this spelling.
        /// </summary>
        public string FrimID { get; set; }
        public string ExchangeID { get; set; }
        public string SettlementType { get; set; }
        public string SettlementDescription { get; set; }
        /// <summary>
        /// The gap values are nullable decimals, not doubles as in most other models here.
        /// </summary>
        public decimal? TradeToGap { get; set; }
        public decimal? SecurityPayinGap { get; set; }
        public decimal? SecurityPayOutGap { get; set; }
        public decimal? FundPayInGap { get; set; }
        public decimal? FundPayOutGap { get; set; }
        public string ContractNoteGenerate { get; set; }
        public string SettlementSeries { get; set; }
        public string AuctionSettType { get; set; }
        public string NSDLMktType { get; set; }
        public string CDSLMktType { get; set; }
        public string JobbingAllow { get; set; }
        public string CCID { get; set; }
        public string InteropAllow { get; set; }
        public string CloseoutSettlementType { get; set; }
    }
}
