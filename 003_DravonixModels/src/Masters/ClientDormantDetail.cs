/*
 * Declares four plain data types with no behaviour: one account's buyback holding and application
 * line, a shorter per-account buyback row, the buyback offer itself, and a dormancy record for a
 * client account. Quantities and rates are nullable doubles and dates are nullable DateTime, so an
 * absent value stays null; every flag is a string rather than a bool.
 */
using System;
using System.Data.SqlClient;


using System.Web;
using Dapper;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using FluentValidation.Results;
namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Joins a buyback offer's terms, such as rate and record, start and end dates, with one
    /// account's holding, eligibility and application details.
    /// </summary>
    public class BuyBackData
    {
        public string MarketType { get; set; }
        public string Branch { get; set; }
        public string SubBranch { get; set; }
        public DateTime? RecordDate { get; set; }
        public string FirmID { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public double? Rate { get; set; }
        public string ScripCode { get; set; }
        public string ISINCode { get; set; }
        public string ScripName { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string BranchID { get; set; }
        public string DPType { get; set; }

        public string HoldingType { get; set; }
        public string Flag { get; set; }
        /// <summary>
        /// HoldingQTY, CurrentQTY, AppliedQTY and PledgeQty are separate nullable values, and
        /// nothing in this type relates them to one another.
        /// </summary>
        public double? HoldingQTY { get; set; }
        public double? CurrentQTY { get; set; }
        public string EligibleFlag { get; set; }
        public string AppliedFlag { get; set; }
        public string BIDNumber { get; set; }
        public double? AppliedQTY { get; set; }
        public string EmailFlag { get; set; }
        public string Token { get; set; }
        public string BIDBatchNo { get; set; }
        public string ConfirmationEmailSendFlag { get; set; }
        public string RowID { get; set; }
        public string DpRefno { get; set; }

        public DateTime? ApplyDate { get; set; }
        public double? PledgeQty { get; set; }
    }

    /// <summary>
    /// A narrower per-account row with held, applied and free quantities, the eligibility flag and
    /// the bid number.
    /// </summary>
    public class BuyBackDataDetail
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string ClientID { get; set; }
        public string AccountID { get; set; }
        public string BranchID { get; set; }
        public double? HoldingQTY { get; set; }
        public string HoldingType { get; set; }
        public string Flag { get; set; }
        public double? AppliedQTY { get; set; }
        public double? FreeQTY { get; set; }
        public string EligibleFlag { get; set; }
        /// <summary>
        /// Named BidNumber here, which differs in case from BIDNumber in BuyBackData.
        /// </summary>
        public string BidNumber { get; set; }

    }

    /// <summary>
    /// Describes the buyback offer itself: exchange, segment, scrip and ISIN, settlement details,
    /// market lot, rate and its three dates.
    /// </summary>
    public class BuyBackMaster
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISIN { get; set; }
        public string SettlementType { get; set; }
        public string SettlementNo { get; set; }
        public double? MarketLot { get; set; }
        /// <summary>
        /// The property is named MaketType as written, unlike MarketType in BuyBackData.
        /// </summary>
        public string MaketType { get; set; }
        public double? Rate { get; set; }
        public DateTime? RecordDate { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
    }

    /// <summary>
    /// Summarises one client account for dormancy: contact details, open and last trade dates, the
    /// NonTradingDays count and an ActiveFlag string.
    /// </summary>
    public class ClientDormantDetail
    {
        public string FirmID { get; set; }
        public string BranchID { get; set; }
        public string AccountID { get; set; }
        public string ClientName { get; set; }
        public string PanNo { get; set; }
        public DateTime? OpenDate { get; set; }
        public DateTime? LastTradeDate { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
        public double? NonTradingDays { get; set; }
        public string ActiveFlag { get; set; }
    }
}
