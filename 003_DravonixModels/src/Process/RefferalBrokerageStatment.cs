/*
 * Starts with the same five members as ReferralSharingReq (selection date, product, report type,
 * TDSFlag and MinimumAmount) but does not derive from it. It then adds client, referral, scheme,
 * slab and contact columns and the account opening date.
 */
using System;
using Dravonix.Models.Request;

namespace Dravonix.Models.Process;

public class RefferalBrokerageStatment : OrionRequest
{
    public DateTime? SelectionDate { get; set; }
    public string ProductID { get; set; }
    public string ReportType { get; set; }
    public string TDSFlag { get; set; }
    public decimal? MinimumAmount { get; set; }
    public string ClientCode { get; set; }
    public string ReferralID { get; set; }
    public string SchemeType { get; set; }
    public string SchemeName { get; set; }
    public string SlabID { get; set; }
    public DateTime? StartDate { get; set; }
    public string ReferralName { get; set; }
    /// <summary>
    /// Brokerage and charge amounts are nullable doubles, while MinimumAmount is a decimal, so
    /// comparing them needs an explicit conversion.
    /// </summary>
    public double? NormalBrok { get; set; }
    public double? FreshBrok { get; set; }
    public double? BOCNormalCharge { get; set; }
    public double? BOCNFreshCharge { get; set; }
    /// <summary>
    /// TotalCharge is stored as given; nothing here sums NormalBrok, FreshBrok or the two charges
    /// into it.
    /// </summary>
    public double? TotalCharge { get; set; }
    public double? ReferralBrok { get; set; }
    public double? SharingPer { get; set; }
    public string ReferralMobile { get; set; }
    public string ReferralEmail { get; set; }
    public string ClientMobile { get; set; }
    public string ClientEmail { get; set; }
    public DateTime? AcOpenDate { get; set; }
    public string RefValue { get; set; }
    public string ClientName { get; set; }
    public string ReferralSlabID { get; set; }
}
