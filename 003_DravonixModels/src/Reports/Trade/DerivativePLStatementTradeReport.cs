/*
 * Defines a derivative P&L trade report container and its position row. Each row stores BF, buy,
 * sell and net quantities and values, an average and a closing rate, MTM and a set of per-row
 * charge amounts, all as nullable doubles. Nothing in the class computes MTM or the net figures
 * from the other fields; they arrive already filled, and any unset value is null.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Trade
{
  public class DerivativePLStatementTradeReport
  {
    public List<AccountMasterReport> AccountMaster { get; set; }
    public List<DerivativePLStatementTradeData> PositionData { get; set; }
    public List<AccountMasterReport> BranchMaster { get; set; }
    public List<FirmMasterReport> FirmMaster { get; set; }
    public List<ComplienceOfficerReport> ComplienceOfficer { get; set; }
    public List<ReportMessage> Message { get; set; }
  }

  public class DerivativePLStatementTradeData
  {
    public string FirmID { get; set; }
    public string Exchange { get; set; }
    public string Segment { get; set; }
    public string AccountID { get; set; }
    public string Branch { get; set; }
    public string Instrument { get; set; }
    public string Symbol { get; set; }
    public DateTime? ExpiryDate { get; set; }
    public double? StrikePrice { get; set; }
    public string OptionType { get; set; }
    /// <summary>
    /// BFQuantity and BFValue are separate from the buy and sell fields, so a row can carry a BF
    /// amount while both buy and sell are null.
    /// </summary>
    public double? BFQuantity { get; set; }
    public double? BFValue { get; set; }
    public double? BuyQuantity { get; set; }
    public double? BuyValue { get; set; }
    public double? SellQuantity { get; set; }
    public double? SellValue { get; set; }
    public double? NetQuantity { get; set; }
    public double? NetValue { get; set; }
    public double? AverageRate { get; set; }
    public double? CloseRate { get; set; }
    public double? MTM { get; set; }
    public double? BuyBrok { get; set; }
    public double? SellBrok { get; set; }
    public double? TransactionChanges { get; set; }
    public double? StampCharges { get; set; }
    public double? STTCharges { get; set; }
    public double? SEBIChanges { get; set; }
    public double? ExchangeCharges { get; set; }
    public double? ClearingCharges { get; set; }
    public double? MinimumBrokerage { get; set; }
  }
}
