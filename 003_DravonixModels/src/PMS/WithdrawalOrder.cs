/*
 * Describes one security within a client's withdrawal from a product. It holds the position
 * figures (average buy rate, investment value, quantity, and current rate and value as of
 * ClosingRateDate) beside the sell quantity and sell value and the overall withdrawal amount and
 * type.
 */
using System;

namespace Dravonix.Models.PMS
{
    public class WithdrawalOrder
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ProductID { get; set; }
        public string ProductName { get; set; }
        public string ISIN { get; set; }
        public string TokenNo { get; set; }
        public string SymbolToken { get; set; }
        public string EmailID { get; set; }
        public string MobileNo { get; set; }
        public string PAN { get; set; }
        public string ScripCode { get; set; }
        public string SecurityName { get; set; }
        public double? Weightage { get; set; }
        public double? BuyAvgRate { get; set; }
        public double? InvestmentValue { get; set; }
        public double? Quantity { get; set; }
        public double? CurrentRate { get; set; }
        public double? CurrentValue { get; set; }
        public DateTime? ClosingRateDate { get; set; }
        public double? TotalValue { get; set; }
        public double? SellValue { get; set; }
        public double? SellQty { get; set; }
        /// <summary>
        /// None of these amounts is computed in the class, so TotalValue, SellValue and
        /// WithdrawalAmount are not tied together here.
        /// </summary>
        public double? WithdrawalAmount { get; set; }
        public string WithdrawalType { get; set; }
        /// <summary>
        /// Stored as a string rather than a bool, with no allowed values set by the class.
        /// </summary>
        public string IncludeCash { get; set; }





    }
}
