/*
 * Has EquitySTT10Para's members plus settlement type, settlement number, file type and member
 * type, all of them strings.
 */
using System;

namespace Dravonix.Models.Request.EquitySTT;

public class EquitySTT30Para : OrionRequest
{
    public string ExchangeID { get; set; }
    public string SegmentID { get; set; }
    public DateTime? Date { get; set; }
    public string ClientCode { get; set; }
    public string SettlementType { get; set; }
    public string SettlementNo { get; set; }
    public string FileType { get; set; }
    public string MemberType { get; set; }
}
