using System;
using System.Collections.Generic;
using Dravonix.Models.MastersValidator;
using Dravonix.Models.Reports.Masters;

namespace Dravonix.Models.Reports.Masters
{
    #region ClientMasterDataCheck Models
    /// <summary>
    /// Model used to validate client master data between main masters and extended tables.
    /// </summary>
    public class ClientMasterDataCheck
    {
        /// <summary>Client firm code (FirmID).</summary>
        public string FirmID { get; set; }

        /// <summary>Client code used in system (ClientCode).</summary>
        public string ClientCode { get; set; }

        /// <summary>Client full name (ClientName).</summary>
        public string ClientName { get; set; }

        /// <summary>Date when client account was opened (OpenDate).</summary>
        public DateTime OpenDate { get; set; }

        /// <summary>Main branch code of the client (BranchCode).</summary>
        public string BranchCode { get; set; }

        /// <summary>Sub-branch code of the client (SubBranchCode).</summary>
        public string SubBranchCode { get; set; }

        /// <summary>Client PAN number (PANNo).</summary>
        public string PANNo { get; set; }

        /// <summary>Client email ID (EmailId).</summary>
        public string EmailId { get; set; }

        /// <summary>Client mobile number (MobileNo).</summary>
        public string MobileNo { get; set; }

        /// <summary>Indicates whether the client account is active or blocked (ClientStatus).</summary>
        public string ClientStatus { get; set; }

        /// <summary>Account type such as Cash, Derivatives, or Currency (AccountType).</summary>
        public string AccountType { get; set; }

        /// <summary>Relation of the registered mobile number (MobileRelatedTo).</summary>
        public string MobileRelatedTo { get; set; }

        /// <summary>Relation of the registered email ID (EmailRelatedTo).</summary>
        public string EmailRelatedTo { get; set; }

        /// <summary>Mobile number related to client whose PAN is mapped with master (MobileMasterPAN).</summary>
        public string MobileMasterPAN { get; set; }

        /// <summary>Trading client related to the linked master client (MobileMasterPANTradingCode).</summary>
        public string MobileMasterPANTradingCode { get; set; }

        /// <summary>Email ID linked with master PAN (EmailMasterPAN).</summary>
        public string EmailMasterPAN { get; set; }

        /// <summary>Trading client related to the linked master client (EmailMasterPANTradingCode).</summary>
        public string EmailMasterPANTradingCode { get; set; }
    }
    #endregion

    #region ReportAtGlance Models
    /// <summary>
    /// Summary numbers for a client shown in "At Glance" dashboards.
    /// </summary>
    public class ReportAtGlance
    {
        /// <summary>Firm identifier.</summary>
        public string FirmID { get; set; }

        /// <summary>Account identifier (AccountID).</summary>
        public string AccountID { get; set; }

        /// <summary>Financial balance summary (FinancialBalance).</summary>
        public double? FinancialBalance { get; set; }

        /// <summary>Scrip quantity summary at depository (SecurityLedger).</summary>
        public double? SecurityLedger { get; set; }

        /// <summary>DP stock value (DpStockValue).</summary>
        public double? DpStockValue { get; set; }

        /// <summary>Unclear amount (UnClear).</summary>
        public double? UnClear { get; set; }

        /// <summary>Total margin (TotalMargin).</summary>
        public double? TotalMargin { get; set; }

        /// <summary>F&O open value (FoOpenValue).</summary>
        public double? FoOpenValue { get; set; }

        /// <summary>Commodity open value (ComOpenValue).</summary>
        public double? ComOpenValue { get; set; }

        /// <summary>Currency open value (CurOpenValue).</summary>
        public double? CurOpenValue { get; set; }

        /// <summary>Net amount (NetAmount).</summary>
        public double? NetAmount { get; set; }

    }
    #endregion

    #region PLReportNewRequest Models
    /// <summary>
    /// Request model for profit and loss report generation.
    /// </summary>
    public class PLReportNewRequest
    {
        /// <summary>Firm identifier.</summary>
        public string FirmID { get; set; }

        /// <summary>Client code (ClientCode).</summary>
        public string ClientCode { get; set; }

        /// <summary>Financial year (FinYear).</summary>
        public string FinYear { get; set; }

        /// <summary>Quarter from (QtrFrom).</summary>
        public string QtrFrom { get; set; }

        /// <summary>Quarter to (QtrTo).</summary>
        public string QtrTo { get; set; }

        /// <summary>Quarter list (QtrList).</summary>
        public string QtrList { get; set; }
    }
    #endregion

    #region CDSLClientAOMasterHelp Models

    /// <summary>
    /// Helper model for CDSL client AO master search results.
    /// Contains basic client details for dropdown/search purposes.
    /// </summary>
    public class CDSLClientAOMasterHelp
    {
        /// <summary>Firm code of the client</summary>
        public string FirmID { get; set; }

        /// <summary>Unique identifier assigned to each client</summary>
        public string ClientCode { get; set; }

        /// <summary>Name of the client</summary>
        public string ClientName { get; set; }

        /// <summary>Date when the client account was opened</summary>
        public DateTime OpenDate { get; set; }

        /// <summary>Main branch code of the client</summary>
        public string BranchCode { get; set; }

        /// <summary>Sub-branch code of the client</summary>
        public string SubBranchCode { get; set; }

        /// <summary>PAN card number of the client</summary>
        public string PANNo { get; set; }

        /// <summary>Account type (e.g., Cash, Derivatives, Currency)</summary>
        public string AccountType { get; set; }

        /// <summary>PAN of second holder</summary>
        public string SecondHolderPan { get; set; }

        /// <summary>PAN of third holder</summary>
        public string ThirdHolderPan { get; set; }

    }
    #endregion

    #region GlobalClientMasterHelp Models
    /// <summary>
    /// Helper model for GCMCId master search results
    /// Contains basic client details for dropdown/search purposes.
    /// </summary>
    public class GlobalClientMasterHelp
    {
        /// <summary>Firm code of the client</summary>
        public string FirmID { get; set; }

        /// <summary>Unique identifier assigned to each client</summary>
        public string ClientCode { get; set; }

        /// <summary>Name of the client</summary>
        public string ClientName { get; set; }

        /// <summary>Date when the client account was opened</summary>
        public DateTime OpenDate { get; set; }    

        /// <summary>Main branch code of the client</summary>
        public string BranchCode { get; set; }

        /// <summary>Sub-branch code of the client</summary>
        public string SubBranchCode { get; set; }

        /// <summary>PAN card number of the client</summary>
        public string PANNo { get; set; }

        /// <summary>Registered email address of the client</summary>
        public string EmailId { get; set; }

        /// <summary>Registered mobile number of the client</summary>
        public string MobileNo { get; set; }

        /// <summary>Account type (e.g., Cash, Derivatives, Currency)</summary>
        public string AccountType { get; set; }

        /// <summary>Trading ID of the client</summary>
        public string TradingID { get; set; }

        /// <summary>DP ID of the client</summary>
        public string ClientDPID { get; set; }
    }
    #endregion

    #region NSDLClientAOMasterHelp Models

    /// <summary>
    /// Helper model for NSDL client AO master search results.
    /// Contains basic client details for dropdown/search purposes.
    /// </summary>
    public class NSDLClientAOMasterHelp
    {
        /// <summary>Firm code of the client</summary>
        public string FirmID { get; set; }

        /// <summary>Unique identifier assigned to each client</summary>
        public string ClientCode { get; set; }

        /// <summary>Name of the client</summary>
        public string ClientName { get; set; }

        /// <summary>Date when the client account was opened</summary>
        public DateTime OpenDate { get; set; }

        /// <summary>Main branch code of the client</summary>
        public string BranchCode { get; set; }

        /// <summary>Sub-branch code of the client</summary>
        public string SubBranchCode { get; set; }

        /// <summary>PAN card number of the client</summary>
        public string PANNo { get; set; }

        /// <summary>Account type (e.g., Cash, Derivatives, Currency)</summary>
        public string AccountType { get; set; }

        /// <summary>PAN of second holder</summary>
        public string SecondHolderPan { get; set; }

        /// <summary>PAN of third holder</summary>
        public string ThirdHolderPan { get; set; }

    }
    #endregion

    #region NSDLClientMasterHelp Models

    /// <summary>
    /// Helper model for NSDL client master search results.
    /// Contains essential client details for dropdown/search and reference purposes.
    /// </summary>
    public class NSDLClientMasterHelp
    {
        /// <summary>Firm code of the client</summary>
        public string FirmID { get; set; }

        /// <summary>Unique identifier assigned to each client</summary>
        public string ClientCode { get; set; }

        /// <summary>Name of the client</summary>
        public string ClientName { get; set; }

        /// <summary>Date when the client account was opened</summary>
        public DateTime OpenDate { get; set; }

        /// <summary>Main branch code of the client</summary>
        public string BranchCode { get; set; }

        /// <summary>Sub-branch code of the client</summary>
        public string SubBranchCode { get; set; }

        /// <summary>PAN card number of the client</summary>
        public string PANNo { get; set; }

        /// <summary>Registered email address of the client</summary>
        public string EmailId { get; set; }

        /// <summary>Registered mobile number of the client</summary>
        public string MobileNo { get; set; }

        /// <summary>Account type (e.g., Cash, Derivatives, Currency)</summary>
        public string AccountType { get; set; }

        /// <summary>Trading ID of the client</summary>
        public string TradingID { get; set; }

        /// <summary>
        /// The account identifier assigned to the client by the Depository Participant (DP).
        /// </summary>
        public string AccountID { get; set; }

        /// <summary>PAN of second holder</summary>
        public string SecondHolderPan { get; set; }

        /// <summary>PAN of third holder</summary>
        public string ThirdHolderPan { get; set; }

        /// <summary>Account status (e.g., Active, Inactive, Suspended)</summary>
        public string AccountStatus { get; set; }

        /// <summary>POA/DDPI flag of the client</summary>
        public string POADDPIFlag { get; set; }
    }
    #endregion

    #region CDSLClientMasterHelp Models

    /// <summary>
    /// Helper model for CDSL client master search results.
    /// Contains basic client details for dropdown/search/reference purposes.
    /// </summary>
    public class CDSLClientMasterHelp
    {
        /// <summary>Firm code of the client</summary>
        public string FirmID { get; set; }

        /// <summary>Unique identifier assigned to each client</summary>
        public string ClientCode { get; set; }

        /// <summary>Name of the client</summary>
        public string ClientName { get; set; }

        /// <summary>Date when the client account was opened</summary>
        public DateTime OpenDate { get; set; }

        /// <summary>Main branch code of the client</summary>
        public string BranchCode { get; set; }

        /// <summary>Sub-branch code of the client</summary>
        public string SubBranchCode { get; set; }

        /// <summary>Account status name of the client</summary>
        public string AccountStatusName { get; set; }

        /// <summary>PAN card number of the client</summary>
        public string PANNo { get; set; }

        /// <summary>Registered email address of the client</summary>
        public string EmailId { get; set; }

        /// <summary>Registered mobile number of the client</summary>
        public string MobileNo { get; set; }

        /// <summary>Account type (e.g., Cash, Derivatives, Currency)</summary>
        public string AccountType { get; set; }

        /// <summary>Trading ID of the client</summary>
        public string TradingID { get; set; }

        /// <summary>
        /// The account identifier assigned to the client by the Depository Participant (DP).
        /// </summary>
        public string AccountID { get; set; }

        /// <summary>PAN of second holder</summary>
        public string SecondHolderPan { get; set; }

        /// <summary>PAN of third holder</summary>
        public string ThirdHolderPan { get; set; }

        /// <summary>Account status (e.g., Active, Inactive, Suspended)</summary>
        public string AccountStatus { get; set; }
    }
    #endregion

    #region DormantData Models
    /// <summary>
    /// Model for dormant accounts analysis with client and account details.
    /// </summary>
    public class DormantData
    {
        /// <summary>Firm identifier.</summary>
        public string FirmID { get; set; }

        /// <summary>Zone code/name (Zone).</summary>
        public string Zone { get; set; }

        /// <summary>Region code/name (Region).</summary>
        public string Region { get; set; }

        /// <summary>Branch code (BranchCode).</summary>
        public string Branch { get; set; }

        /// <summary>Account identifier (AccountID).</summary>
        public string AccountID { get; set; }

        /// <summary>Account holder name (AccountName).</summary>
        public string AccountName { get; set; }

        /// <summary>PAN number (PANNo).</summary>
        public string PANNo { get; set; }

        /// <summary>Account opening date (OpenDate).</summary>
        public DateTime? OpenDate { get; set; }

        /// <summary>Last traded date (Ldate).</summary>
        public DateTime? LastTradeDate { get; set; }

        /// <summary>Mobile number (MobileNo).</summary>
        public string MobileNo { get; set; }

        /// <summary>Email address (EmailAddress).</summary>
        public string Email { get; set; }

        /// <summary>Number of non-traded days (NoOfDays).</summary>
        public double? NonTradedDays { get; set; }

        /// <summary>Classification flag (Flag).</summary>
        public string Flag { get; set; }

        /// <summary>Remarks (Remarks).</summary>
        public string Remarks { get; set; }

        /// <summary>Income update date (IncomeUpdDate).</summary>
        public DateTime? IncomeUpdateDate { get; set; }

        /// <summary>Account status (TMainACStatus).</summary>
        public string Status { get; set; }

        /// <summary>Days since last trade (Days).</summary>
        public double? Days  { get; set; }

        /// <summary>Unique Client Code (UCC).</summary>
        public string UCC { get; set; }
    }
    #endregion

    #region DerivativeExAsTrades Models
    /// <summary>
    /// Model representing derivative trade execution details.
    /// </summary>
    public class DerivativeExAsTrades
    {
        /// <summary>Trading member firm identifier (FirmID).</summary>
        public string FirmID { get; set; }

        /// <summary>Exchange TM code (ExchangeID).</summary>
        public string ExchangeID { get; set; }

        /// <summary>Segment TM code (SegmentID).</summary>
        public string SegmentID { get; set; }

        /// <summary>Trade internal identifier (TradeSLNO).</summary>
        public string TradeSLNO { get; set; }

        /// <summary>Trade date (TradeDate).</summary>
        public DateTime? TradeDate { get; set; }

        /// <summary>Unique Client Code from exchange (UCICode).</summary>
        public string UCICode { get; set; }

        /// <summary>Account identifier (AccountID).</summary>
        public string AccountID { get; set; }

        /// <summary>Settlement type (SettlementType).</summary>
        public string SettlementType { get; set; }

        /// <summary>Instrument code (Instrument).</summary>
        public string Instrument { get; set; }

        /// <summary>Symbol code (Symbol).</summary>
        public string Symbol { get; set; }   

        /// <summary>Expiry date (ExpiryDate).</summary>
        public DateTime? ExpiryDate { get; set; }

        /// <summary>Contract name (ContractName).</summary>
        public string ContractName { get; set; } 

        /// <summary>Strike price (StrikPrice).</summary>
        public double? StrikPrice { get; set; }  

        /// <summary>Option type (OptionType).</summary>
        public string OptionType { get; set; }     

        /// <summary>Quantity in lots (QuantityInLot).</summary>
        public string QuantityInLot { get; set; }

        /// <summary>Quantity (Quantity).</summary>
        public double? Quantity { get; set; }

        /// <summary>Trade price (TradePrice).</summary>
        public double? TradePrice { get; set; }

        /// <summary>Trade status (TradeStatus).</summary>
        public string TradeStatus { get; set; }  

        /// <summary>File type (FileType).</summary>
        public string FileType { get; set; }  

        /// <summary>Market lot size (MktLot).</summary>
        public double? MktLot { get; set; }       

        /// <summary>Posting flag (PostingFlag).</summary>
        public string PostingFlag { get; set; }    

        /// <summary>Delivery flag (DeliveryFlag).</summary>
        public string DeliveryFlag { get; set; } 

        /// <summary>Delivery quantity (DeliveryQuantity).</summary>
        public double? DeliveryQuantity { get; set; }

        /// <summary>Underlying price (UnderlayingPrice).</summary>
        public double? UnderlayingPrice { get; set; }

        /// <summary>General multiplier (GeneralMultiplier).</summary>
        public double? GeneralMultiplier { get; set; }

    }
    #endregion

    #region HolidayMaster Models
    /// <summary>
    /// Request model for holiday master CRUD operations.
    /// Combines delete/view/unhold flows using HholdType.
    /// </summary>
    public class HolidayMaster
    {
        /// <summary>Firm identifier (TM code).</summary>
        public string FirmID { get; set; }

        /// <summary>Exchange identifier (ExchCode).</summary>
        public string Exchange { get; set; }

        /// <summary>Segment identifier (SegCode).</summary>
        public string Segment { get; set; }

        /// <summary>Holiday type/flag (HholdType). For unhold operations: "UnHOLD".</summary>
        public string HolidayType { get; set; }

        /// <summary>Holiday date (HDate).</summary>
        public DateTime? HolidayDate { get; set; }

        /// <summary>Holiday description (HDesc).</summary>
        public string Description { get; set; }
    }
    #endregion

    #region EquityTrades Models
    /// <summary>
    /// Model representing an equity trade record (TERMINALBILL).
    /// </summary>
    public class EquityTrades
    {
        /// <summary>Initializes default values.</summary>
        public EquityTrades()
        {
            // CTOC is set here so a trade built without it still carries "N" instead of null.
            // Object initializers run after the constructor, so a caller can still replace it, and
            // the public setter also accepts null.
            CTOC = "N";
        }

        /// <summary>Firm TM code (FirmID).</summary>
        public string FirmID { get; set; }

        /// <summary>Exchange TM code (ExchangeID).</summary>
        public string ExchangeID { get; set; }

        /// <summary>Segment TM code (SegmentID).</summary>
        public string SegmentID { get; set; }

        /// <summary>Internal trade SL no (TradeSLNO).</summary>
        public double? TradeSLNO { get; set; }

        /// <summary>Trade date (TradeDate).</summary>
        public DateTime? TradeDate { get; set; }
        
        /// <summary>Account ID (AccountID).</summary>
        public string AccountID { get; set; }

        /// <summary>Scrip code (ScripCode).</summary>
        public string ScripCode { get; set; }

        /// <summary>ISIN code (ISINCode).</summary>
        public string ISIN { get; set; }

        /// <summary>Scrip name (ScripName).</summary>
        public string ScripName { get; set; }

        /// <summary>Buy/Sell indicator (BuySellInd).</summary>
        public string BuySellInd { get; set; }

        /// <summary>Quantity (Quantity).</summary>
        public double? Quantity { get; set; }

        /// <summary>MTF quantity (MTFQuantity).</summary>
        public double? MTFQuantity { get; set; }

        /// <summary>Trade price (TradePrice).</summary>
        public double? TradePrice { get; set; }
        
        /// <summary>Trade No (TradeNo).</summary>
        public string TradeNo { get; set; }

        /// <summary>Order No (OrderNo).</summary>
        public string OrderNo { get; set; }

        /// <summary>Trade time (TradeTime).</summary>
        public string TradeTime { get; set; }

        /// <summary>Order time (OrderTime).</summary>
        public string OrderTime { get; set; }

        /// <summary>UCC code (UCICode).</summary>
        public string UCICode { get; set; }

        /// <summary>User ID (UserID).</summary>
        public string UserID { get; set; }

        /// <summary>TM code (TMCode).</summary>
        public string TMCode { get; set; }

        /// <summary>CTCL id (CTCLID).</summary>
        public string CTCLID { get; set; }

        /// <summary>Clearing exchange (CCExchange).</summary>
        public string CCExchange { get; set; }

        /// <summary>Settlement number (SettlementNo).</summary>
        public string SettlementNo { get; set; }

        /// <summary>Delivery settlement number (DeliverySettlementNo).</summary>
        public string DeliverySettlementNo { get; set; }

        /// <summary>Settlement type (SettlementType).</summary>
        public string SettlementType { get; set; }

        /// <summary>Auction purpose (AuctionPurpose).</summary>
        public string AuctionPurpose { get; set; }

        /// <summary>Source settlement type (SourceSettlementType).</summary>
        public string SourceSettlementType { get; set; }

        /// <summary>CTOC flag (CTOC) default 'N'.</summary>
        public string CTOC { get; set; }

        /// <summary>Auction STT rate (AuctionSTTRate).</summary>
        public double? AuctionSTTRate { get; set; }
        /// <summary>
        /// RequestType starts as "CP" because of the property initializer, which runs before the
        /// constructor body. A caller or object initializer that sets it replaces the value.
        /// Leaving it unset keeps "CP", never null, unlike the other strings here.
        /// </summary>
        public string RequestType { get; set; } = "CP";

        /// <summary>Product ID (ProductID).</summary>
        public string ProductID { get; set; }

        /// <summary>Original UCC (OriginalUCC).</summary>
        public string OriginalUCC { get; set; }
        /// <summary>
        /// Nothing in this type fills Value from Quantity or TradePrice; it stays null until a
        /// caller assigns it. A null here means "not supplied", not zero.
        /// </summary>
        public double? Value { get; set; }
    }


    #endregion

    #region AutoTransferToBenfAccount Models
    /// <summary>
    /// Data model representing a beneficiary transfer transaction.
    /// Contains details of the selected client trade and beneficiary account info.
    /// </summary>
    public class AutoTransferToBenfAccount
    {
        /// <summary>
        /// Scrip code of the security.
        /// </summary>
        public string ScripCode { get; set; }

        /// <summary>
        /// Name of the security (e.g., "TATAMOTORS").
        /// </summary>
        public string SecurityName { get; set; }

        /// <summary>
        /// Client code associated with the transfer.
        /// </summary>
        public string ClientCode { get; set; }

        /// <summary>
        /// Client's name.
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// Exchange identifier (NSE, BSE).
        /// </summary>
        public string Exchange { get; set; }

        /// <summary>
        /// Book type (Normal, Trade To Trade, etc.).
        /// </summary>
        public string BookType { get; set; }

        /// <summary>
        /// Settlement number associated with the trade.
        /// </summary>
        public string Settlment { get; set; }

        /// <summary>
        /// Product type (CNC, MTF).
        /// </summary>
        public string Product { get; set; }

        /// <summary>
        /// Delivery quantity.
        /// </summary>
        public string Delivery { get; set; }

        /// <summary>
        /// Quantity to hold.
        /// </summary>
        public string Hold { get; set; }  

        /// <summary>
        /// Amount to be paid.
        /// </summary>
        public string AmountToBePaid { get; set; }

        /// <summary>
        /// Beneficiary account number.
        /// </summary>
        public string Beneficiary { get; set; }

        /// <summary>
        /// Financial direction: DR or CR.
        /// </summary>
        public string FinDRCR { get; set; }

        /// <summary>
        /// Transaction status.
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Beneficiary account number.
        /// </summary>
        public string BenAc { get; set; }

        /// <summary>
        /// Beneficiary DP ID.
        /// </summary>
        public string BenDpId { get; set; }

        /// <summary>
        /// Beneficiary DP Code.
        /// </summary>
        public string BenDpCode { get; set; }
    }

    /// <summary>
    /// Collection model holding a list of beneficiary transfer transactions.
    /// </summary>
    public class AutoTransferToBenfAccountDetail
    {
        /// <summary>
        /// List of selected client trades for beneficiary transfer.
        /// </summary>
        public List<AutoTransferToBenfAccount> autos { get; set; }

        /// <summary>
        /// Constructor initializing the list.
        /// </summary>
        public AutoTransferToBenfAccountDetail()
        {
            // The list is created up front so callers can call Add or iterate autos right after
            // construction without a null check. The setter is public, so a later assignment can
            // still replace it with another list or null. A fresh instance holds an empty list, so
            // zero rows means an empty list, not null.
            autos = new List<AutoTransferToBenfAccount>();
        }
    }
    #endregion

    #region DemateDetailUpload Models
    /// <summary>
    /// Demat detail uploader model containing transaction date, execution windows and file details.
    /// </summary>
    public class DemateDetailUpload
    {
        /// <summary>Transaction date (TransactionDate).</summary>
        public DateTime? TransactionDate { get; set; }

        /// <summary>Exchange identifier (Exchange).</summary>
        public string Exchange { get; set; }

        /// <summary>Holding up to (HoldingUpTo).</summary>
        public DateTime? HoldingUpTo { get; set; }

        /// <summary>Next settlement date (NextSettleDate).</summary>
        public DateTime? NextSettleDate { get; set; }

        /// <summary>Payout allocation (PayOutAllocation).</summary>
        public string PayOutAllocation { get; set; }

        /// <summary>DO execution date (DOExecution).</summary>
        public DateTime? DOExecution { get; set; }

        /// <summary>Shortage priority date (ShortagePriority).</summary>
        public DateTime? ShortagePriority { get; set; }

        /// <summary>Selection criteria (SelectionCriteria).</summary>
        public string SelectionCriteria { get; set; }

        /// <summary>Payment execution date (PaymentExecution).</summary>
        public DateTime? PaymentExecution { get; set; }

        /// <summary>File source (FileSource).</summary>
        public string FileSource { get; set; }

        /// <summary>Download flag/path (Download).</summary>
        public string Download { get; set; }

        /// <summary>Delivery preference (DeliveryPref).</summary>
        public string DeliveryPref { get; set; }

        /// <summary>Pledge date (PledgeDate).</summary>
        public DateTime? PledgeDate { get; set; }
    }
    #endregion

    #region DematDetail Models
    /// <summary>
    /// Container for demat transfer/delete operations.
    /// </summary>
    public class DematDetail
    {
        /// <summary>List of demat instructions (demats).</summary>
        public List<DematView> demats { get; set; }
        /// <summary>
        /// This constructor guarantees that a new DematDetail never starts with a null demats list.
        /// Code that enumerates demats on a freshly built instance gets zero items instead of a
        /// NullReferenceException.
        /// </summary>
        public DematDetail()
        {
            // Like the other containers in this file, it starts empty rather than null. The public
            // setter can still overwrite it, so the non-null rule only holds until someone assigns
            // the property.
            demats = new List<DematView>();
        }
    }

    /// <summary>
    /// Single demat instruction view model with exchange, book and DP details.
    /// </summary>
    public class DematView
    {
        /// <summary>Exchange code (NSE/BSE) (Exchnage).</summary>
        public string Exchnage { get; set; }

        /// <summary>Book type (Normal/TTOM etc.) (BookType).</summary>
        public string BookType { get; set; }

        /// <summary>Settlement number (Settlement).</summary>
        public string Settlement { get; set; }

        /// <summary>Scrip code (ScripCode).</summary>
        public string ScripCode { get; set; }

        /// <summary>Scrip name (ScripName).</summary>
        public string ScripName { get; set; }

        /// <summary>ISIN code (ISINCode).</summary>
        public string ISINCode { get; set; }

        /// <summary>Client code (ClientCode).</summary>
        public string ClientCode { get; set; }

        /// <summary>Client name (ClientName).</summary>
        public string ClientName { get; set; }

        /// <summary>Stock price (StockPrice).</summary>
        public string StockPrice { get; set; }

        /// <summary>Client DP code (ClientDPCode).</summary>
        public string ClientDPCode { get; set; }

        /// <summary>Client DP ID (ClientDPID).</summary>
        public string ClientDPID { get; set; }

        /// <summary>Beneficiary DP code (BenDpCode).</summary>
        public string BenDpCode { get; set; }

        /// <summary>Beneficiary DP ID (BenDPID).</summary>
        public string BenDPID { get; set; }
    }

    #endregion

    #region SymbolHelp Models
    /// <summary>
    /// Helper model for symbol search responses.
    /// </summary>
    public class SymbolHelp
    {
        /// <summary>Firm identifier.</summary>
        public string FirmID { get; set; }

        /// <summary>Segment identifier (SegmentID).</summary>
        public string SegmentID { get; set; }

        /// <summary>Symbol code (Symbol).</summary>
        public string Symbol { get; set; }
    }
    #endregion

    #region BrokerageRReportDetail Models
    /// <summary>
    /// Brokerage report application request model with filter fields.
    /// </summary>
    public class BrokerageRReport
    {
        /// <summary>Brokerage type (BrokerageType).</summary>
        public string BrokerageType { get; set; }

        /// <summary>Settlement number (SettlmentNo).</summary>
        public string SettlmentNo { get; set; }

        /// <summary>Financial period from date (FinFrom).</summary>
        public DateTime? FinFrom { get; set; }

        /// <summary>Financial period to date (FinTo).</summary>
        public DateTime? FinTo { get; set; }

        /// <summary>Exchange identifier (Exchange).</summary>
        public string Exchange { get; set; }

        /// <summary>Trade date from (TradeFrom).</summary>
        public DateTime? TradeFrom { get; set; }

        /// <summary>Trade date to (TradeTo).</summary>
        public DateTime? TradeTo { get; set; }

        /// <summary>Scrip code (Scrip).</summary>
        public string ScripCode { get; set; }

        /// <summary>Broker type (BrokType).</summary>
        public string BrokType { get; set; }

        /// <summary>Client group (ClientGroup).</summary>
        public string ClientGroup { get; set; }

        /// <summary>Client code (ClientCode).</summary>
        public string ClientCode { get; set; }

        /// <summary>Branch code (BranchCode).</summary>
        public string Branch { get; set; }

        /// <summary>Sub-branch code (SubBranchCode).</summary>
        public string SubBranch { get; set; }
    }

    /// <summary>
    /// Container for brokerage report detail lists (filters and view rows).
    /// </summary>
    public class BrokerageReportDetail
    {
        /// <summary>Filter list (filter).</summary>
        public List<BrokerageRReport> BrokReport { get; set; }

        /// <summary>Report rows (BrokerageReport).</summary>
        public List<BrokerageReportView> BrokReportView { get; set; }

        /// <summary>Constructor initializing both lists.</summary>
        public BrokerageReportDetail()
        {
            // Both lists are created so filter rows and view rows can be added on their own. A
            // detail with filters but no result rows keeps BrokReportView as an empty list, not
            // null.
            BrokReport = new List<BrokerageRReport>();
            // This list is separate from BrokReport; nothing here keeps their counts equal. For
            // example, one filter row can sit beside any number of view rows, including none.
            BrokReportView = new List<BrokerageReportView>();
        }
    }

    /// <summary>
    /// Row-level view model for brokerage report.
    /// </summary>
    public class BrokerageReportView
    {
        /// <summary>Client name (ClientName).</summary>
        public string ClientName { get; set; }

        /// <summary>Scrip name (ScripName).</summary>
        public string ScripName { get; set; }

        /// <summary>Trade date (TradeDate).</summary>
        public DateTime? Date { get; set; }

        /// <summary>Settlement number (SettlementNo).</summary>
        public string SettlementNo { get; set; }

        /// <summary>Turnover jobbing (Tormoverjomng).</summary>
        public string TurnOverJ { get; set; }

        /// <summary>Turnover delivery (Tormoverdel).</summary>
        public string TurnOverD { get; set; }

        /// <summary>Jobbing brokerage (BrokerageJomng).</summary>
        public string Jobbing { get; set; }

        /// <summary>Delivery brokerage (BrokerageDel).</summary>
        public string Delivery { get; set; }

        /// <summary>Stamp duty (Stamp).</summary>
        public string Stamp { get; set; }

        /// <summary>STT amount (STT).</summary>
        public string STT { get; set; }

        /// <summary>Turn tax (TurnTax).</summary>
        public string TurnTax { get; set; }
    }
    #endregion

    #region ClientMasterHelp Models
    /// <summary>
    /// Client master helper model containing essential client details for dropdowns and searches.
    /// </summary>
    public class ClientMasterHelp
    {
        /// <summary>Firm identifier (FirmID).</summary>
        public string FirmID { get; set; }

        /// <summary>Client code (ClientCode).</summary>
        public string ClientCode { get; set; }

        /// <summary>Client name (ClientName).</summary>
        public string ClientName { get; set; }

        /// <summary>Account open date (OpenDate).</summary>
        public DateTime OpenDate { get; set; }

        /// <summary>Branch code (BranchCode).</summary>
        public string BranchCode { get; set; }

        /// <summary>Sub-branch code (SubBranchCode).</summary>
        public string SubBranchCode { get; set; }

        /// <summary>PAN number (PANNo).</summary>
        public string PANNo { get; set; }

        /// <summary>Email ID (EmailId).</summary>
        public string EmailId { get; set; }

        /// <summary>Mobile number (MobileNo).</summary>
        public string MobileNo { get; set; }

        /// <summary>Client status (CStatus).</summary>
        public string ClientStatus { get; set; }

        /// <summary>Account type (AccountType).</summary>
        public string AccountType { get; set; }

        /// <summary>Mobile related POI flag (MobilePOIFlag).</summary>
        public string MobileRelatedTo { get; set; }

        /// <summary>Email related POI flag (EmailPOIFlag).</summary>
        public string EmailRelatedTo { get; set; }

        /// <summary>DP type (DPType).</summary>
        public string DPType { get; set; }

        /// <summary>Exchange UCC code (ExchangeUCC).</summary>
        public string ExchangeUCC { get; set; }
    }
    #endregion

    #region DebtorCreditorReport Models
    /// <summary>
    /// Debtor vs creditor report request model with date range and filters.
    /// </summary>
    public class DebtorCreditorReport
    {
        /// <summary>From date (From_Date).</summary>
        public DateTime? FromDate { get; set; }

        /// <summary>To date (To_Date).</summary>
        public DateTime? ToDate { get; set; }

        /// <summary>Branch code (Branch).</summary>
        public string Branch { get; set; }

        /// <summary>Region code (Region).</summary>
        public string Region { get; set; }

        /// <summary>Client group (ClientGroup).</summary>
        public string ClientGroup { get; set; }
    }

    /// <summary>
    /// Container model for debtor creditor report filters and result rows.
    /// </summary>
    public class DebtorCreditorDetail
    {
        /// <summary>Filters model (DebCredReport).</summary>
        public List<DebtorCreditorReport> DebCredDetail { get; set; }

        /// <summary>Rows model (DebCredReportView).</summary>
        public List<DebtorCreditorReportView> DebCredDetailview { get; set; }

        /// <summary>Constructor initializing both lists.</summary>
        public DebtorCreditorDetail()
        {
            // The filter list starts empty, so a report built without filters has zero entries
            // rather than a null list.
            DebCredDetail = new List<DebtorCreditorReport>();
            // The result rows start empty and independent of the filter list. Filling one never
            // fills the other, and their lengths need not match.
            DebCredDetailview = new List<DebtorCreditorReportView>();
        }
    }

    /// <summary>
    /// Row-level view model for debtor creditor report output.
    /// </summary>
    public class DebtorCreditorReportView
    {

        /// <summary>Client code (ClientCode).</summary>
        public string ClientCode { get; set; }

        /// <summary>Client name (ClientName).</summary>
        public string ClientName { get; set; }

        /// <summary>Opening balance string (OpeningBalance).</summary>
        public string OpeningBalance { get; set; }           

        /// <summary>From-date debit (From_Debit).</summary>
        public string Debit { get; set; }                    

        /// <summary>From-date credit (From_Credit).</summary>
        public string Credit { get; set; }                    

        /// <summary>Unclear debit (Unclear_Debit).</summary>
        public string UnclearDebit { get; set; }

        /// <summary>Unclear credit (Unclear_Credit).</summary>
        public string UncleatCredit { get; set; }

        /// <summary>Closing balance debit part (BALDEBIT_CBAL).</summary>
        public string ClosingBalanceDebit { get; set; }

        /// <summary>Closing balance credit part (BALCREDIT_CBAL).</summary>
        public string ClosingBalanceCredit { get; set; }
    }
    #endregion

    #region DematLedger Report Models
    /// <summary>
    /// Demat ledger report request model with client/scrip/date filters.
    /// </summary>
    public class DematLedgerReport
    {
        /// <summary>Client code (ClientCode).</summary>
        public string clientcode { get; set; }

        /// <summary>Client name (ClientName).</summary>
        public string clientname { get; set; }

        /// <summary>Scrip code (ScripCode).</summary>
        public string scripcode { get; set; }

        /// <summary>Scrip name (ScripName).</summary>
        public string scripname { get; set; }

        /// <summary>ISIN code (ISIN).</summary>
        public string isin { get; set; }

        /// <summary>From date (FromDate).</summary>
        public DateTime? Fromdate { get; set; }

        /// <summary>To date (ToDate).</summary>
        public DateTime? Todate { get; set; }

        /// <summary>Exchange identifier (Exchange).</summary>
        public string Exchange { get; set; }

        /// <summary>Settlement number (Settlement).</summary>
        public string Settlement { get; set; }
    }

    /// <summary>
    /// Container for demat ledger report filters and result rows.
    /// </summary>
    public class DematLedgerDetail
    {
        /// <summary>Filter list (DematLeg).</summary>
        public List<DematLedgerReport> DematLeg { get; set; }

        /// <summary>Transaction rows (DematLedgerReport).</summary>
        public List<DematLedgerView> DematLegView { get; set; }

        /// <summary>Constructor initializing lists.</summary>
        public DematLedgerDetail()
        {
            // The filter list is created at construction, so adding a DematLedgerReport right
            // after new DematLedgerDetail() works without a null check.
            DematLeg = new List<DematLedgerReport>();
            // The result rows start as an empty list, separate from DematLeg. An empty ledger
            // means zero rows here, not null, unless a caller assigns null through the public
            // setter.
            DematLegView = new List<DematLedgerView>();
        }
    }


    /// <summary>
    /// Row-level view model for demat ledger output.
    /// </summary>
    public class DematLedgerView
    {
        /// <summary>Date (DATE).</summary>
        public DateTime? Date { get; set; }            
        
        /// <summary>Scrip name (SCRIPNAME).</summary>
        public string ScripName { get; set; }         
        
        /// <summary>STS value (STS).</summary>
        public string STS { get; set; }                
        
        /// <summary>Settlement number (SETTNO).</summary>
        public string SettlementNo { get; set; }       
        
        /// <summary>Debit quantity (DEBIT).</summary>
        public string Debit { get; set; }             
        
        /// <summary>Credit quantity (CREDIT).</summary>
        public string Credit { get; set; }            
        
        /// <summary>Transfer from account (TRANSFERFROM).</summary>
        public string Transferfrom { get; set; }      
        
        /// <summary>Reference number (REFNO).</summary>
        public string RefrenceNo { get; set; }        
        
        /// <summary>Description combining type/account (DESCRIP).</summary>
        public string Dpcode { get; set; }             
        
        /// <summary>Running balance (BALANCE).</summary>
        public string RunningBalance { get; set; }     
        
        /// <summary>Closing stock (ClosingStock).</summary>
        public string ClosingStock { get; set; }       
	
        /// <summary>ISIN code (ISIN).</summary>
        public string isin { get; set; }               
        
        /// <summary>Client code (ClientCode).</summary>
        public string clientcode { get; set; }  
        
        /// <summary>Beneficiary account string (BENEFICIARYACCOUNT).</summary>
        public string BeneficiaryAccount { get; set; }

        /// <summary>Beneficiary type (BENEFICIARYTYPE).</summary>
        public string BeneficiaryType { get; set; }

        /// <summary>Scrip code (ScripCode).</summary>
        public string ScripCode { get; set; }
    }
    #endregion

}
