/*
 * Firm, nullable trade date, exchange and segment for one request, without a base class.
 */
using System;

namespace Dravonix.Models.Process;

public class MFMarginPostingRequest
{
    public string FirmID { get; set; }
    public DateTime? TradeDate { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
}
