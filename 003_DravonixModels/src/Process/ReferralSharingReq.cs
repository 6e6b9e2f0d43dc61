/*
 * Extends OrionRequest with a selection date, product, report type, a TDSFlag string and a
 * nullable decimal minimum amount.
 */
using System;
using Dravonix.Models.Request;

namespace Dravonix.Models.Process;

public class ReferralSharingReq : OrionRequest
{
    public DateTime? SelectionDate { get; set; }
    public string ProductID { get; set; }
    public string ReportType { get; set; }
    public string TDSFlag { get; set; }
    public decimal? MinimumAmount { get; set; }
}
