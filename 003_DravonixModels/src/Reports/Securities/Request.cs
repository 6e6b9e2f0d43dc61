using System;
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Securities
{

    #region 01-ClientHoldingData Models
    /// <summary>
    /// Model representing client holding data with various valuation and collateral details.
    /// </summary>
    public class ClientHoldingData
    {
        /// <summary>Firm identifier (FirmID).</summary>
        public string FirmID { get; set; }

        /// <summary>Account identifier (AccountID).</summary>
        public string AccountID { get; set; }

        /// <summary>Branch code (BranchCode).</summary>
        public string Branch { get; set; }

        /// <summary>Security/Scrip code (ScripCode).</summary>
        public string ScripCode { get; set; }

        /// <summary>Security name (SecurityName).</summary>
        public string SecurityName { get; set; }

        /// <summary>ISIN code (ISINCode).</summary>
        public string ISIN { get; set; }

        /// <summary>Total holding quantity (TotalHolding).</summary>
        public double? Holding { get; set; }

        /// <summary>Close price/rate (CloseRate).</summary>
        public double? CloseRate { get; set; }

        /// <summary>VAR rate (VARRate).</summary>
        public double? VARRate { get; set; }

        /// <summary>Total holding value (TotalValue).</summary>
        public double? HoldingValue { get; set; }

        /// <summary>Total holding value after haircut (TotalHaircutValue).</summary>
        public double? HoldingHaircutValue { get; set; }

        /// <summary>Collateral quantity (Collateral).</summary>
        public double? Colletral { get; set; }

        /// <summary>Collateral value (CollateralValue).</summary>
        public double? ColletralValue { get; set; }

        /// <summary>Collateral value after haircut (CollateralHaircutValue).</summary>
        public double? ColletralHaircutValue { get; set; }

        /// <summary>DP holding quantity (DPHolding).</summary>
        public double? DPHolding { get; set; }

        /// <summary>DP holding value (DPHoldingValue).</summary>
        public double? DPHoldingValue { get; set; }

        /// <summary>DP holding value after haircut (DPHoldingHaircutValue).</summary>
        public double? DPHoldingHaircutValue { get; set; }

        /// <summary>Total holding quantity.</summary>
        public double? TotalHolding { get; set; }

        /// <summary>Total value (TotalValue2).</summary>
        public double? TotalValue { get; set; }

        /// <summary>Total value after haircut (TotalHaircutValue2).</summary>
        public double? TotalHaircutValue { get; set; }

        /// <summary>Buy average (BuyAvg).</summary>
        public double? BuyAvg { get; set; }

        /// <summary>Notional P&L (NotionalPNL).</summary>
        public double? NotionalPNL { get; set; }

        /// <summary>Approved flag (Approve).</summary>
        public string ApprovedFlag { get; set; }

        /// <summary>Category (Category).</summary>
        public string Category { get; set; }

        /// <summary>UCC code (UCCCode).</summary>
        public string UCCCode { get; set; }
    }
    #endregion

    #region 02-ClientBenificiaryHolding Models
    /// <summary>
    /// Model representing client beneficiary holding data for securities.
    /// </summary>
    public class ClientBenificiaryHolding
    {
        /// <summary>Firm identifier (FirmID).</summary>
        public string FirmID { get; set; }

        /// <summary>Exchange identifier (Exchange).</summary>
        public string Exchange { get; set; }

        /// <summary>Beneficiary code (BeneficiaryCode).</summary>
        public string BeneficiaryCode { get; set; }

        /// <summary>Account title (AccountTitle).</summary>
        public string AccountTitle { get; set; }

        /// <summary>Account identifier (AccountID).</summary>
        public string AccountID { get; set; }

        /// <summary>Account name (AccountName).</summary>
        public string AccountName { get; set; }

        /// <summary>Branch code (BranchCode).</summary>
        public string Branch { get; set; }

        /// <summary>Sub-branch code (SubBranchCode).</summary>
        public string SubBranch { get; set; }

        /// <summary>Family id (FamilyID).</summary>
        public string FamilyID { get; set; }

        /// <summary>RM identifier (RmtlID).</summary>
        public string RmtlID { get; set; }

        /// <summary>Mobile number (MobileNo).</summary>
        public string MobileNo { get; set; }

        /// <summary>Security/Scrip code (ScripCode).</summary>
        public string ScripCode { get; set; }

        /// <summary>Security name (SecurityName).</summary>
        public string SecurityName { get; set; }

        /// <summary>ISIN code (ISINCode).</summary>
        public string ISIN { get; set; }

        /// <summary>Settlement description (SettlementDescription).</summary>
        public string SettlementDescription { get; set; }

        /// <summary>Settlement number (SettlementNo).</summary>
        public string SettlementNo { get; set; }

        /// <summary>Close rate/price (CloseRate).</summary>
        public double? CloseRate { get; set; }

        /// <summary>Total holding quantity (TotalHolding).</summary>
        public double? Holding { get; set; }

        /// <summary>Total holding value (TotalHoldingValue).</summary>
        public double? HoldingValue { get; set; }

        /// <summary>Client wise holding quantity (ClientWiseHolding).</summary>
        public double? ClientWiseHolding { get; set; }

        /// <summary>Client wise holding value (ClientWiseHoldingValue).</summary>
        public double? ClientWiseHoldingValue { get; set; }

        /// <summary>Beneficiary wise holding quantity (BenificiaryWiseHolding).</summary>
        public double? BenficiaryWiseHolding { get; set; }

        /// <summary>Beneficiary wise holding value (BenificiaryWiseValue).</summary>
        public double? BenficiaryWiseValue { get; set; }

        /// <summary>Haircut percentage (HairCut).</summary>
        public double? HairCut { get; set; }

        /// <summary>Value after haircut (ValueAfterHaircut).</summary>
        public double? ValueAfterHaircut { get; set; }
    }
    #endregion

    #region 03-DematChargesSummary Models
    /// <summary>
    /// Demat charges summary model containing bill details and GST amounts.
    /// </summary>
    public class DematChargesSummary
    {
        /// <summary>Firm identifier (FirmID).</summary>
        public string FirmID { get; set; }

        /// <summary>Bill date (BillDate).</summary>
        public DateTime? BillDate { get; set; }

        /// <summary>Exchange identifier (Exchange).</summary>
        public string Exchange { get; set; }

        /// <summary>Segment identifier (Segment).</summary>
        public string Segment { get; set; }

        /// <summary>Branch code (BranchCode).</summary>
        public string Branch { get; set; }

        /// <summary>Account identifier (AccountID).</summary>
        public string AccountID { get; set; }

        /// <summary>Account name (AccountName).</summary>
        public string AccountName { get; set; }

        /// <summary>Bill number (BillNo).</summary>
        public string BillNo { get; set; }

        /// <summary>Narration (Narration).</summary>
        public string Narration { get; set; }

        /// <summary>Total amount (Amount).</summary>
        public double? Amount { get; set; }

        /// <summary>GST taxable amount (GSTTaxableAmount).</summary>
        public double? GSTTaxableAmount { get; set; }

        /// <summary>CGST amount (CGST).</summary>
        public double? CGST { get; set; }

        /// <summary>SGST amount (SGST).</summary>
        public double? SGST { get; set; }

        /// <summary>IGST amount (IGST).</summary>
        public double? IGST { get; set; }

        /// <summary>UGST amount (UGST).</summary>
        public double? UGST { get; set; }
    }
    #endregion

    #region 04-DepositoryHolding Models
    /// <summary>
    /// Model representing holding at the depository for a client/account/scrip.
    /// </summary>
    public class DepositoryHolding
    {
        /// <summary>Firm identifier (FirmID).</summary>
        public string FirmID { get; set; }

        /// <summary>Holding date (HoldingDate).</summary>
        public DateTime? HoldingDate { get; set; }

        /// <summary>Depository type (DPType).</summary>
        public string DPType { get; set; }

        /// <summary>Depository participant ID (DPID).</summary>
        public string DPID { get; set; }

        /// <summary>Client ID at DP (ClientID).</summary>
        public string ClientID { get; set; }

        /// <summary>Account identifier (AccountID).</summary>
        public string AccountID { get; set; }

        /// <summary>Scrip code (ScripCode).</summary>
        public string ScripCode { get; set; }

        /// <summary>ISIN code (ISINCode).</summary>
        public string ISINCode { get; set; }

        /// <summary>Current quantity (CurrentQuantity).</summary>
        public double? CurrentQuantity { get; set; }

        /// <summary>Free quantity (FreeQuantity).</summary>
        public double? FreeQuantity { get; set; }

        /// <summary>Safekeep quantity (SafekeepQuantity).</summary>
        public double? SafekeepQuantity { get; set; }

        /// <summary>Lock quantity (LockQuantity).</summary>
        public double? LockQuantity { get; set; }

        /// <summary>Pledge setup quantity (PledgeSetupQuantity).</summary>
        public double? PledgeSetupQuantity { get; set; }

        /// <summary>Actual pledge quantity (PledgeQuantity).</summary>
        public double? PledgeQuantity { get; set; }

        /// <summary>Earmarked quantity (EarmarkedQuantity).</summary>
        public double? EarmarkedQuantity { get; set; }

        /// <summary>File type (FileType).</summary>
        public string FileType { get; set; }

        /// <summary>Update by (UpdateBy).</summary>
        public string UpdateBy { get; set; }

        /// <summary>Update date (UpdateDate).</summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>File creation date (FileCreationDate).</summary>
        public DateTime? FileCreationDate { get; set; }

        /// <summary>Exchange identifier (Exchange).</summary>
        public string Exchange { get; set; }

        /// <summary>Settlement type (SettlementType).</summary>
        public string SettlementType { get; set; }

        /// <summary>Settlement number (SettlementNo).</summary>
        public string SettlementNo { get; set; }

        /// <summary>File settlement number (FileSettlementNo).</summary>
        public string FileSettlementNo { get; set; }
    }

    /// <summary>
    /// Groups variants of missing/issue lists derived from DepositoryHolding.
    /// </summary>
    public class DepositoryHoldingStatus
    {
        /// <summary>NilScrip (NilScrip).</summary>
        public List<DepositoryHolding> NilScrip { get; set; }  

        /// <summary>NilAccount (NilAccount).</summary>
        public List<DepositoryHolding> NilAccount { get; set; } 

        /// <summary>NilSettNo (NilSettNo).</summary>
        public List<DepositoryHolding> NilSettNo { get; set; }  
    }
    #endregion

    #region 05-GlobalUltimateReport Models
    /// <summary>
    /// Global ultimate report model including summary rows and masters.
    /// </summary>
    public class GlobalUltimateReport
    {
        /// <summary>Main report rows (Data).</summary>
        public List<GlobalUltimateReportData> data { get; set; }

        /// <summary>Account master rows (AccountMaster).</summary>
        public List<AccountMasterReport> AccountMaster { get; set; }

        /// <summary>Branch master rows (BranchMaster).</summary>
        public List<AccountMasterReport> BranchMaster { get; set; }

        /// <summary>Firm master rows (FirmMaster).</summary>
        public List<FirmMasterReport> FirmMaster { get; set; }
    }

    /// <summary>
    /// Detailed transaction rows associated with global ultimate report.
    /// </summary>
    public class GlobalUltimateReportDetail
    {
        /// <summary>Firm identifier.</summary>
        public string FirmID { get; set; }

        /// <summary>Exchange identifier.</summary>
        public string Exchange { get; set; }

        /// <summary>Product (CNC/MTF/etc.).</summary>
        public string Product { get; set; }

        /// <summary>Settlement date.</summary>
        public DateTime? SettlementDate { get; set; }

        /// <summary>Transaction date.</summary>
        public DateTime? TransactionDate { get; set; }

        /// <summary>Scrip code.</summary>
        public string ScripCode { get; set; }

        /// <summary>ISIN code.</summary>
        public string ISIN { get; set; }

        /// <summary>Scrip name.</summary>
        public string ScripName { get; set; }

        /// <summary>Settlement type.</summary>
        public string SettlementType { get; set; }

        /// <summary>Settlement number.</summary>
        public string SettlementNo { get; set; }

        /// <summary>Transaction type (Buy/Sell).</summary>
        public string TransactionType { get; set; }

        /// <summary>Quantity.</summary>
        public double? Quantity { get; set; }

        /// <summary>Balance.</summary>
        public double? Balance { get; set; }

        /// <summary>ToDeliver quantity.</summary>
        public double? ToDeliver { get; set; }

        /// <summary>ToReceived quantity.</summary>
        public double? ToReceived { get; set; }
    }

    /// <summary>
    /// Data rows for global ultimate report summarizing client holdings.
    /// </summary>
    public class GlobalUltimateReportData
    {
        /// <summary>Firm identifier.</summary>
        public string FirmID { get; set; }

        /// <summary>Account identifier.</summary>
        public string AccountID { get; set; }

        /// <summary>Branch code.</summary>
        public string Branch { get; set; }

        /// <summary>Scrip code.</summary>
        public string ScripCode { get; set; }

        /// <summary>ISIN code.</summary>
        public string ISIN { get; set; }

        /// <summary>Scrip name.</summary>
        public string ScripName { get; set; }

        /// <summary>Opening quantity.</summary>
        public double? Opening { get; set; }    

        /// <summary>Buy quantity.</summary>
        public double? Buy { get; set; }        

        /// <summary>Delivered quantity.</summary>
        public double? Deliverd { get; set; }   

        /// <summary>Sell quantity.</summary>
        public double? Sell { get; set; }       

        /// <summary>Received quantity.</summary>
        public double? Received { get; set; }   

        /// <summary>To deliver quantity.</summary>
        public double? ToDeliver { get; set; }  

        /// <summary>To receive quantity.</summary>
        public double? ToReceive { get; set; }  

        /// <summary>Beneficiary holding.</summary>
        public double? BenHolding { get; set; } 

        /// <summary>DP holding.</summary>
        public double? DPHolding { get; set; }  

        /// <summary>Rate/Price.</summary>
        public double? Rate { get; set; }       

        /// <summary>Holding value.</summary>
        public double? HoldingValue { get; set; }

    }
    #endregion

    #region 06-PayinSummaryReport Models
    /// <summary>
    /// Model representing pay-in summary per client per scrip per settlement.
    /// </summary>
    public class PayinSummaryReport
    {
        /// <summary>Firm identifier (FirmID).</summary>
        public string FirmID { get; set; }

        /// <summary>Mobile number (MobileNo).</summary>
        public string MobileNo { get; set; }

        /// <summary>Branch code (BranchCode).</summary>
        public string Branch { get; set; }

        /// <summary>Depository participant ID (DPID).</summary>
        public string DPID { get; set; }

        /// <summary>Client ID at DP (ClientID).</summary>
        public string ClientID { get; set; }

        /// <summary>Account identifier (AccountID).</summary>
        public string AccountID { get; set; }

        /// <summary>Client name (ClientName).</summary>
        public string Name { get; set; }

        /// <summary>Power of attorney (PowerOfAttorney).</summary>
        public string POA { get; set; }

        /// <summary>Scrip code (ScripCode).</summary>
        public string ScripCode { get; set; }

        /// <summary>Scrip name (ScripName).</summary>
        public string ScripName { get; set; }

        /// <summary>ISIN code (ISINCode).</summary>
        public string ISIN { get; set; }

        /// <summary>Settlement number (SettlementNo).</summary>
        public string SettlementNo { get; set; }

        /// <summary>Sell quantity (Sell).</summary>
        public double? Sell { get; set; }

        /// <summary>Pay-in quantity (Payin).</summary>
        public double? Payin { get; set; }

        /// <summary>Early pay-in quantity (EarlyPayin).</summary>
        public double? EarlyPayin { get; set; }

        /// <summary>Buy on T-1 (BuyTMinus1).</summary>
        public double? BuyTMinus1 { get; set; }

        /// <summary>Settlement number T-1 string (SettlementTMinus1).</summary>
        public string SettlementTMinus1 { get; set; }

        /// <summary>Buy on T-2 (BuyTMinus2).</summary>
        public double? BuyTminus2 { get; set; }

        /// <summary>Settlement number T-2 string.</summary>
        public string SettlementTMinus2 { get; set; }

        /// <summary>Buy on T-3 (BuyTMinus3).</summary>
        public double? BuyTMinus3 { get; set; }

        /// <summary>Settlement number T-3 string.</summary>
        public string SettlementTMinus3 { get; set; }

        /// <summary>Beneficiary holding (BenHolding).</summary>
        public double? BeneficiaryHolding { get; set; }

        /// <summary>Collateral holding (Collateral).</summary>
        public double? Collateral { get; set; }

        /// <summary>DP holding (DPHolding).</summary>
        public double? DPHolding { get; set; }

        /// <summary>Short delivery (ShortDelivery).</summary>
        public double? ShortDelivery { get; set; }

        /// <summary>Net short (NetShort).</summary>
        public double? NetShort { get; set; }

        /// <summary>Close price/rate (CloseRate).</summary>
        public double? CloseRate { get; set; }

        /// <summary>Short value (ShortValue).</summary>
        public double? ShortValue { get; set; }

        /// <summary>Re-pledge (RePledge).</summary>
        public double? RePledge { get; set; }
    }
    #endregion
}
