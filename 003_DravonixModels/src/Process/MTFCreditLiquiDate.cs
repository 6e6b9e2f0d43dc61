/*
 * Per-account row: Balance, FundingValue and MTCCount as nullable doubles, with a trade date and a
 * string PostingFlag.
 */
using System;

namespace Dravonix.Models.Process;

public class MTFCreditLiquiDate
{
    public string FirmID { get; set; }
    public DateTime? TradeDate { get; set; }
    public string AccountID { get; set; }
    public double? Balance { get; set; }
    public double? FundingValue { get; set; }
    public double? MTCCount { get; set; }
    public string PostingFlag { get; set; }
}
