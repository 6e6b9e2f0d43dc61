/*
 * Extends OrionRequest with a posting date, exchange, segment, product, charge type and a nullable
 * decimal ChargeAmount.
 */
using System;
using Dravonix.Models.Request;

namespace Dravonix.Models.Process;

public class NestImportProcessParameter : OrionRequest
{
    public DateTime? PostingDate { get; set; }
    public string ExchangeID { get; set; }
    public string SegmentID { get; set; }
    public string ProductID { get; set; }
    public string ChargeType { get; set; }
    public decimal? ChargeAmount { get; set; }
}
