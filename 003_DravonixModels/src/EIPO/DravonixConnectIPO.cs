using System;
using System.Collections.Generic;

namespace Dravonix.Models.EIPO
{
    /// <summary>
    /// Represents the response of a BSE order download.
    /// </summary>
    public class BSEOrderDownloadResponse
    {
        /// <summary>
        /// Gets or sets the downloaded orders.
        /// </summary>
        public List<BSEOrderDownload> data { get; set; }
    }

    /// <summary>
    /// Represents a BSE response to a single bid.
    /// </summary>
    public class BSEResponseBids
    {
        /// <summary>
        /// Gets or sets the action code of the bid.
        /// </summary>
        public string actioncode { get; set; }

        /// <summary>
        /// Gets or sets the order number.
        /// </summary>
        public string orderno { get; set; }

        /// <summary>
        /// Gets or sets the bid ID.
        /// </summary>
        public string bidid { get; set; }

        /// <summary>
        /// Gets or sets the cut-off flag.
        /// </summary>
        public string cuttoffflag { get; set; }

        /// <summary>
        /// Gets or sets the quantity of securities in the batch order.
        /// </summary>
        public int? quantity { get; set; }

        /// <summary>
        /// Gets or sets the rate at which the securities were bought or sold.
        /// </summary>
        public double? rate { get; set; }

        /// <summary>
        /// Gets or sets the error code if there is an error.
        /// </summary>
        public string errorcode { get; set; }

        /// <summary>
        /// Gets or sets the error message if there is an error.
        /// </summary>
        public string message { get; set; }
    }

    /// <summary>
    /// Represents the request parameters for generating an EIPO report.
    /// </summary>
    public class IPOAllotmentReport : DravonixRequest
    {
        /// <summary>
        /// Gets or sets the account name.
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// Gets or sets the scrip code.
        /// </summary>
        public string ScripCode { get; set; }

        /// <summary>
        /// Gets or sets the security name.
        /// </summary>
        public string SecurityName { get; set; }

        /// <summary>
        /// Gets or sets the ISIN.
        /// </summary>
        public string ISIN { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        public double? Quantity { get; set; }

        /// <summary>
        /// Gets or sets the allotment date.
        /// </summary>
        public DateTime? AllotmentDate { get; set; }

        /// <summary>
        /// Gets or sets the reference number.
        /// </summary>
        public string ReferenceNo { get; set; }

        /// <summary>
        /// Gets or sets the client status.
        /// </summary>
        public string ClientStatus { get; set; }

        /// <summary>
        /// Nullable like Quantity, so a missing price stays null instead of 0. Quantity × Price
        /// gives a value only when both are set, e.g. 100 × 250.5 = 25050.
        /// </summary>
        public double? Price { get; set; }
    }

    /// <summary>
    /// Represents the request parameters for an EIPO application report.
    /// </summary>
    public class EIPOApplyReport : DravonixRequest
    {
        /// <summary>
        /// Gets or sets the PAN number.
        /// </summary>
        public string PANNo { get; set; }

        /// <summary>
        /// Gets or sets the DPID.
        /// </summary>
        public string DPID { get; set; }

        /// <summary>
        /// Gets or sets the client ID.
        /// </summary>
        public string ClientID { get; set; }

        /// <summary>
        /// Gets or sets the UPI.
        /// </summary>
        public string UPI { get; set; }

        /// <summary>
        /// Gets or sets the symbol of the instrument.
        /// </summary>
        public string Symbol { get; set; }
    }

    /// <summary>
    /// Represents a batch of orders for a specific firm.
    /// </summary>
    public class EIPOBatch
    {
        /// <summary>
        /// Gets or sets the firm ID associated with the batch order.
        /// </summary>
        public string FirmID { get; set; }

        /// <summary>
        /// Gets or sets the symbol of the security.
        /// </summary>
        public string Symbol { get; set; }

        /// <summary>
        /// Gets or sets the exchange on which the trade takes place.
        /// </summary>
        public string Exchange { get; set; }

        /// <summary>
        /// Gets or sets the application number associated with the trade.
        /// </summary>
        public string ApplicationNo { get; set; }

        /// <summary>
        /// Gets or sets the date on which the order was placed.
        /// </summary>
        public DateTime? ApplyDate { get; set; }

        /// <summary>
        /// Gets or sets the username associated with the trade.
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// Gets or sets the category of the security.
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets the account ID associated with the trade.
        /// </summary>
        public string AccountID { get; set; }

        /// <summary>
        /// Gets or sets the name of the client.
        /// </summary>
        public string ClientName { get; set; }

        /// <summary>
        /// Gets or sets the depository type.
        /// </summary>
        public string DPType { get; set; }

        /// <summary>
        /// Gets or sets the depository ID.
        /// </summary>
        public string DPID { get; set; }

        /// <summary>
        /// Gets or sets the client ID.
        /// </summary>
        public string ClientID { get; set; }

        /// <summary>
        /// Gets or sets the PAN number of the client.
        /// </summary>
        public string PANNo { get; set; }

        /// <summary>
        /// Gets or sets the reference number associated with the trade.
        /// </summary>
        public string ReferenceNo { get; set; }

        /// <summary>
        /// Gets or sets the allotment mode.
        /// </summary>
        public string AllotmentMode { get; set; }

        /// <summary>
        /// Gets or sets the UPI flag.
        /// </summary>
        public string UPIFlag { get; set; }

        /// <summary>
        /// Gets or sets the UPI ID.
        /// </summary>
        public string UPIID { get; set; }

        /// <summary>
        /// Gets or sets the activity type.
        /// </summary>
        public string ActivityType { get; set; }

        /// <summary>
        /// Gets or sets the bid reference number.
        /// </summary>
        public string BidReferenceNo { get; set; }

        /// <summary>
        /// Gets or sets the quantity of securities in the batch order.
        /// </summary>
        public double? Quantity { get; set; }

        /// <summary>
        /// Gets or sets the amount of the trade.
        /// </summary>
        public double? Amount { get; set; }

        /// <summary>
        /// Gets or sets the cut-off flag.
        /// </summary>
        public string CutOffFlag { get; set; }

        /// <summary>
        /// Gets or sets the rate at which the securities were bought or sold.
        /// </summary>
        public double? Price { get; set; }

        /// <summary>
        /// Gets or sets the last response date for the trade.
        /// </summary>
        public DateTime? LastResponseDate { get; set; }

        /// <summary>
        /// Gets or sets the application status.
        /// </summary>
        public string APPStatus { get; set; }

        /// <summary>
        /// Gets or sets the application reason code.
        /// </summary>
        public string APPReasonCode { get; set; }

        /// <summary>
        /// Gets or sets the application reason.
        /// </summary>
        public string APPReason { get; set; }

        /// <summary>
        /// Gets or sets the bid status.
        /// </summary>
        public string BIDStatus { get; set; }

        /// <summary>
        /// Gets or sets the bid reason code.
        /// </summary>
        public string BIDReasonCode { get; set; }

        /// <summary>
        /// Gets or sets the bid reason.
        /// </summary>
        public string BIDReason { get; set; }

        /// <summary>
        /// Gets or sets the remark.
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// Gets or sets the timestamp.
        /// </summary>
        public string TimeStamp { get; set; }

        /// <summary>
        /// Gets or sets the UPI block amount.
        /// </summary>
        public double? UPIBlockAmount { get; set; }

        /// <summary>
        /// Gets or sets the issue type.
        /// </summary>
        public string IssueType { get; set; }
    }

    /// <summary>
    /// Represents a request to organize e-IPO data.
    /// </summary>
    public class EIPOTransactionRequest : DravonixRequest
    {
        /// <summary>
        /// Gets or sets the exchange.
        /// </summary>
        public string Exchange { get; set; }

        /// <summary>
        /// Gets or sets the symbol.
        /// </summary>
        public string Symbol { get; set; }

        /// <summary>
        /// Gets or sets the action type.
        /// </summary>
        public string ActionType { get; set; }

        /// <summary>
        /// Gets or sets the master type.
        /// </summary>
        public string MasterType { get; set; }
    }

    /// <summary>
    /// Represents a request to apply for an EIPO.
    /// </summary>
    public class EIPOApplyRequest : DravonixRequest
    {
        /// <summary>
        /// Gets or sets the client ID.
        /// </summary>
        public string ClientID { get; set; }

        /// <summary>
        /// Gets or sets the depository.
        /// </summary>
        public string Depository { get; set; }

        /// <summary>
        /// Gets or sets the DPID.
        /// </summary>
        public string DPID { get; set; }

        /// <summary>
        /// Gets or sets the beneficiary ID.
        /// </summary>
        public string BeneficiaryID { get; set; }

        /// <summary>
        /// Gets or sets the UPI.
        /// </summary>
        public string UPI { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the PAN number.
        /// </summary>
        public string PANNo { get; set; }

        /// <summary>
        /// Gets or sets the primary flag.
        /// </summary>
        public string PrimaryFlag { get; set; }

        /// <summary>
        /// Gets or sets the application number.
        /// </summary>
        public string ApplicationNo { get; set; }

        /// <summary>
        /// Gets or sets the symbol.
        /// </summary>
        public string Symbol { get; set; }

        /// <summary>
        /// Gets or sets the quantity.
        /// </summary>
        public double? Quantity { get; set; }

        /// <summary>
        /// Gets or sets the maximum lot size.
        /// </summary>
        public double? MaxLot { get; set; }

        /// <summary>
        /// Gets or sets the price.
        /// </summary>
        public double? Price { get; set; }

        /// <summary>
        /// Gets or sets the cut-off flag.
        /// </summary>
        public string CutOffFlag { get; set; }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        public string Category { get; set; }
    }

    /// <summary>
    /// Represents the request model for the IPO bidding form API.
    /// </summary>
    public class IPOBiddingFormRequest : DravonixRequest
    {
        /// <summary>
        /// Gets or sets the IPO application number.
        /// </summary>
        public string ApplicationNo { get; set; }

        /// <summary>
        /// Gets or sets the depository code (NSDL or CDSL).
        /// </summary>
        public string Depository { get; set; }

        /// <summary>
        /// Gets or sets the Depository ID.
        /// </summary>
        public string DepositoryID { get; set; }

        /// <summary>
        /// Gets or sets the Beneficiary ID.
        /// </summary>
        public string BeneficiaryID { get; set; }

        /// <summary>
        /// Gets or sets the UPI.
        /// </summary>
        public string UPI { get; set; }

        /// <summary>
        /// Gets or sets the quantity of shares to be subscribed.
        /// </summary>
        public double? Quantity { get; set; }

        /// <summary>
        /// Gets or sets the cut-off flag.
        /// </summary>
        public double? CuttOff { get; set; }

        /// <summary>
        /// Gets or sets the bid price per share.
        /// </summary>
        public double? Price { get; set; }

        /// <summary>
        /// Gets or sets the total bid amount.
        /// </summary>
        public double? Amount { get; set; }

        /// <summary>
        /// Gets or sets the IPO bidding reference number.
        /// </summary>
        public double? BidRefNo { get; set; }

        /// <summary>
        /// Gets or sets the name of the investor.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the PAN number of the investor.
        /// </summary>
        public string PANNo { get; set; }

        /// <summary>
        /// Gets or sets the primary flag.
        /// </summary>
        public string PrimaryFlag { get; set; }
    }

    /// <summary>
    /// Represents the master data of an e-IPO.
    /// </summary>
    public class EIPOMaster : DravonixRequest
    {
        /// <summary>
        /// Gets or sets the exchange.
        /// </summary>
        public string Exchange { get; set; }

        /// <summary>
        /// Gets or sets the symbol.
        /// </summary>
        public string Symbol { get; set; }

        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the lot size.
        /// </summary>
        public double? LotSize { get; set; }

        /// <summary>
        /// Gets or sets the minimum bid quantity.
        /// </summary>
        public double? MinimumBidQuantity { get; set; }

        /// <summary>
        /// Gets or sets the face value.
        /// </summary>
        public double? FaceValue { get; set; }

        /// <summary>
        /// Gets or sets the minimum price.
        /// </summary>
        public double? MinimumPrice { get; set; }

        /// <summary>
        /// Gets or sets the maximum price.
        /// </summary>
        public double? MaxPrice { get; set; }

        /// <summary>
        /// Gets or sets the tick size.
        /// </summary>
        public double? TickSize { get; set; }

        /// <summary>
        /// Gets or sets the cut-off price.
        /// </summary>
        public double? CutOffPrice { get; set; }

        /// <summary>
        /// Gets or sets the start date.
        /// </summary>
        public DateTime? StartDate { get; set; }

        /// <summary>
        /// Gets or sets the end date.
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets the daily start time.
        /// </summary>
        public string DailyStartTime { get; set; }

        /// <summary>
        /// Gets or sets the daily end time.
        /// </summary>
        public string DailyEndTime { get; set; }

        /// <summary>
        /// Gets or sets the ISIN.
        /// </summary>
        public string ISIN { get; set; }

        /// <summary>
        /// Gets or sets the issue size.
        /// </summary>
        public double? IssueSize { get; set; }

        /// <summary>
        /// Gets or sets the registrar.
        /// </summary>
        public string Registrar { get; set; }

        /// <summary>
        /// Gets or sets the modification start date.
        /// </summary>
        public DateTime? ModificationStartDate { get; set; }

        /// <summary>
        /// Gets or sets the modification end date.
        /// </summary>
        public DateTime? ModificationEndDate { get; set; }

        /// <summary>
        /// Gets or sets the modification start time.
        /// </summary>
        public string ModificationStartTime { get; set; }

        /// <summary>
        /// Gets or sets the modification end time.
        /// </summary>
        public string ModificationEndTime { get; set; }

        /// <summary>
        /// Gets or sets the issue type.
        /// </summary>
        public string IssueType { get; set; }

        /// <summary>
        /// Gets or sets the master type.
        /// </summary>
        public string MasterType { get; set; }

        /// <summary>
        /// Gets or sets the apply flag.
        /// </summary>
        public string ApplyFlag { get; set; }

        /// <summary>
        /// Gets or sets the application number.
        /// </summary>
        public string ApplicationNo { get; set; }

        /// <summary>
        /// Gets or sets the apply date.
        /// </summary>
        public DateTime? ApplyDate { get; set; }

        /// <summary>
        /// Gets or sets the BID reference number.
        /// </summary>
        public string BIDReferenceNo { get; set; }

        /// <summary>
        /// Gets or sets the BID status.
        /// </summary>
        public string BIDStatus { get; set; }

        /// <summary>
        /// Gets or sets the BID status code.
        /// </summary>
        public string BIDStatusCode { get; set; }

        /// <summary>
        /// Gets or sets the status code.
        /// </summary>
        public string StatusCode { get; set; }

        /// <summary>
        /// Gets or sets the apply reason.
        /// </summary>
        public string APPReason { get; set; }

        /// <summary>
        /// Gets or sets the apply status code.
        /// </summary>
        public string APPStatusCode { get; set; }

        /// <summary>
        /// Gets or sets the apply quantity.
        /// </summary>
        public double? ApplyQuantity { get; set; }

        /// <summary>
        /// Gets or sets the apply amount.
        /// </summary>
        public double? ApplyAmount { get; set; }

        /// <summary>
        /// Gets or sets the maximum lot size.
        /// </summary>
        public double? MaxLot { get; set; }

        /// <summary>
        /// Gets or sets the live status.
        /// </summary>
        public string LiveStatus { get; set; }

        /// <summary>
        /// Gets or sets the display flag.
        /// </summary>
        public string DisplayFlag { get; set; }

        /// <summary>
        /// Gets or sets the apply status.
        /// </summary>
        public string APPStatus { get; set; }

        /// <summary>
        /// Gets or sets the UPI block amount.
        /// </summary>
        public double? UPIBlockAmount { get; set; }

        /// <summary>
        /// Gets or sets the price.
        /// </summary>
        public double? Price { get; set; }

        /// <summary>
        /// Gets or sets the cut-off allow.
        /// </summary>
        public string CutOffAllow { get; set; }

        /// <summary>
        /// Gets or sets the cut-off flag.
        /// </summary>
        public string CutOffFlag { get; set; }

        /// <summary>
        /// Gets or sets the category.
        /// </summary>
        public string Category { get; set; }

        /// <summary>
        /// Gets or sets the row ID.
        /// </summary>
        public string RowID { get; set; }

        /// <summary>
        /// Gets or sets the flag.
        /// </summary>
        public string Flag { get; set; }

        /// <summary>
        /// Gets or sets the IPO type.
        /// </summary>
        public string IPOType { get; set; }
    }
}
