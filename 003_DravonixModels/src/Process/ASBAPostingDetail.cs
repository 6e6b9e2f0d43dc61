/*
 * One account's amounts for a firm, trade date, exchange and segment; the five amounts are
 * nullable doubles, so a missing figure stays null, not zero.
 */
using System;

namespace Dravonix.Models.Process;

public class ASBAPostingDetail
{
    public string FirmID { get; set; }
    public DateTime? TradeDate { get; set; }
    public string ExchangeID { get; set; }
    public string SegmentID { get; set; }
    public string AccountID { get; set; }
    public double? GrossOBL { get; set; }
    public double? STT { get; set; }
    public double? Stamp { get; set; }
    public double? TMCharge { get; set; }
    public double? ClientOBL { get; set; }
}
