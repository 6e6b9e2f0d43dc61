/*
 * One row of figures for a firm, exchange, segment and nullable EDate, tagged by RecordType; the
 * four amounts are nullable doubles, so null means not supplied.
 */
using System;

namespace Dravonix.Models.Process;

public class AllocationDeposit
{
    public string RowDetail { get; set; }
    public string FirmID { get; set; }
    public string ExchangeID { get; set; }
    public string SegmentID { get; set; }
    public DateTime? EDate { get; set; }
    public string RecordType { get; set; }
    public double? Cash { get; set; }
    public double? Fungible { get; set; }
    public double? ProCash { get; set; }
    public double? TotalFund { get; set; }
}
