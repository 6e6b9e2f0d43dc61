/*
 * Extends OrionRequest, so FirmID is inherited, and adds exchange, segment, account, scrip,
 * settlement, brokerage, buy/sell and slab fields with TradeD and ToDate dates. Quantity is a
 * string, while TradeValue is a nullable decimal, so the two need different handling before any
 * calculation.
 */
using System;
using Dravonix.Models.Request;

namespace Dravonix.Models.Process;

public class CAPTradeSlabRequest : OrionRequest
{
    public string ExchangeID { get; set; }
    public string SegmentID { get; set; }
    public string AccountName { get; set; }
    public string ScripCode { get; set; }
    public string SecurityName { get; set; }
    public string SettlementType { get; set; }
    public string SettlementNo { get; set; }
    public string CCExchange { get; set; }
    public string DeliverySettlementNo { get; set; }
    public string BrokType { get; set; }
    public string BuySellInd { get; set; }
    public string Quantity { get; set; }
    public decimal? TradeValue { get; set; }
    public DateTime? TradeD { get; set; }
    public DateTime? ToDate { get; set; }
    public string SlabID { get; set; }
    public string PostingFlag { get; set; }
    public string RowDetail { get; set; }
}
