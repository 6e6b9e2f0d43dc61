/*
 * Describes a custodian net-position query and its result. The request narrows by date range,
 * market and contract (instrument, symbol, expiry, strike, option type), plus a few string flags.
 * The report groups position rows with account, branch, firm, compliance-officer and message
 * lists. Each position row carries BF, buy, sell and net figures together with margin and charge
 * amounts. Every property is nullable or a reference type with no initializer, so unset values are
 * null.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Trade
{
  public class CustodianNetPositionRequest : DravonixRequest
  {
    public DateTime? FromDate { get; set; }
    public DateTime? ToDate { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public string Instrument { get; set; }
    public string Symbol { get; set; }
    public DateTime? ExpiryDate { get; set; }
    /// <summary>
    /// StrikePrice is a nullable double, so an unset strike stays null and is distinct from a
    /// strike of 0.
    /// </summary>
    public double? StrikePrice { get; set; }
    public string OptionType { get; set; }
    public string QtyInLot { get; set; }
    public string CTCLID { get; set; }
    public string ExcludeBF { get; set; }
    public string ExpiryFlag { get; set; }
    public string UserID { get; set; }
  }

  public class CustodianNetPositionReport
  {
    public List<AccountMasterReport> AccountMaster { get; set; }
    public List<CustodianNetPositionData> PositionData { get; set; }
    public List<BranchMasterReport> BranchMaster { get; set; }
    public List<FirmMasterReport> FirmMaster { get; set; }
    public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
    public List<ReportMessage> Message { get; set; }
  }

  public class CustodianNetPositionData
  {
    public string FirmID { get; set; }
    public string AccountID { get; set; }
    public string Branch { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public string Instrument { get; set; }
    public string Symbol { get; set; }
    public DateTime? ExpiryDate { get; set; }
    public double? StrikePrice { get; set; }
    public string OptionType { get; set; }
    public double? BFQuantity { get; set; }
    public double? BFValue { get; set; }
    public double? BuyQuantity { get; set; }
    public double? BuyValue { get; set; }
    public double? SellQuantity { get; set; }
    public double? SellValue { get; set; }
    /// <summary>
    /// NetQuantity and NetValue are stored, not computed from the buy, sell and BF fields, so
    /// nothing here keeps them consistent with those fields.
    /// </summary>
    public double? NetQuantity { get; set; }
    public double? NetValue { get; set; }
    public double? AverageRate { get; set; }
    public double? CloseRate { get; set; }
    public double? PNL { get; set; }
    public double? SpanLot { get; set; }
    public double? ExposureMarginLot { get; set; }
    public double? TotalMargin { get; set; }
    public double? TotalExposureMargin { get; set; }
    public double? TransactionCharges { get; set; }
    public double? SEBICharges { get; set; }
    public double? StampDuty { get; set; }
    public double? STTCharges { get; set; }
    public double? ClearingCharges { get; set; }
    public double? GST { get; set; }
  }
}
