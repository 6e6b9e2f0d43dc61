/*
 * Per-account row for a firm, exchange, segment and trade date, with three nullable balances and a
 * string PostingFlag; a null balance means not supplied.
 */
using System;

namespace Dravonix.Models.Process;

public class MTFClosureVoucherDetail
{
    public string FirmID { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public string AccountID { get; set; }
    public string Name { get; set; }
    public DateTime? TradeDate { get; set; }
    public double? NonMTFBalance { get; set; }
    public double? MTFBalance { get; set; }
    public double? MTFCashBalance { get; set; }
    public string PostingFlag { get; set; }
}
