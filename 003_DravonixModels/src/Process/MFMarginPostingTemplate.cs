/*
 * One run row: firm, posting tag, exchange, segment, trade and posting dates, and TotalRecords and
 * ErrorCodes as nullable doubles.
 */
using System;
using Dravonix.Models.Request;

namespace Dravonix.Models.Process;

public class MFMarginPostingTemplate
{
    public string FirmID { get; set; }
    public string PostingTag { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public DateTime? TradeDate { get; set; }
    public DateTime? PostingDate { get; set; }
    public double? TotalRecords { get; set; }
    public double? ErrorCodes { get; set; }
    /// <summary>
    /// ProcessAllow, Process, Status and DeleteOnly are strings, so flag values are compared as
    /// text, not as booleans.
    /// </summary>
    public string ProcessAllow { get; set; }
    public string Process { get; set; }
    public string Status { get; set; }
    public string DeleteOnly { get; set; }
}
