/*
 * Holds one investment advice order for a client account in a product. It carries contact and PAN
 * details, a date and user pair for each lifecycle step (created, advised, approved, rejected,
 * ordered, settled, cancelled), one security line's trade fields, an optional rationale attachment
 * and a list of detail rows. AdviceOrderDetail is the item type of that list; it repeats the
 * security-level fields without account or product data. ProductAmount is the only computed
 * member, and a new instance starts with an empty OrderDetail list rather than null.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.PMS
{
    public class AdviceOrder
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ProductID { get; set; }
        public string ProductName { get; set; }
        public string AdviceID { get; set; }
        public string TokenNo { get; set; }
        public string Remarks { get; set; }
        public string EmailID { get; set; }
        public string MobileNo { get; set; }
        public string PAN { get; set; }
        public double? OrderAmount { get; set; }
        public string Status { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? AdviceDate { get; set; }
        public string AdviceBy { get; set; }
        public DateTime? ApproveDate { get; set; }
        public string ApproveBy { get; set; }
        public DateTime? RejectDate { get; set; }
        public string RejectBy { get; set; }
        public DateTime? OrderDate { get; set; }
        public string OrderBy { get; set; }
        public DateTime? SettleDate { get; set; }
        public string SettleBy { get; set; }
        public DateTime? CancelDate { get; set; }
        public string CancelBy { get; set; }
        public string CancelReason { get; set; }


        public string ScripCode { get; set; }
        public string SecurityName { get; set; }
        public string Symbol { get; set; }
        public string SymbolToken { get; set; }
        public string Series { get; set; }
        public string BuySellFlag { get; set; }
        public double? Weightage { get; set; }
        public double? Rate { get; set; }
        public double? Amount { get; set; }
        public double? Quantity { get; set; }
        public double? AvailableQuantity { get; set; }
        public double? FilledQuantity { get; set; }
        public double? FilledPrice { get; set; }
        public string SerialNo { get; set; }
        public string OrderType { get; set; }
        public string OrderOption { get; set; }

        /// <summary>
        /// A signed value computed as Rate times Quantity, negated when BuySellFlag is exactly "B".
        /// The comparison is case-sensitive, so "b", null or any other value take the positive
        /// branch. Example: Rate 250 and Quantity 4 give 1000 with flag "S" and -1000 with flag
        /// "B". The setter discards whatever is assigned, so every read recomputes from Rate,
        /// Quantity and BuySellFlag.
        /// </summary>
        public double? ProductAmount
        {
            get
            {
                if (this.BuySellFlag != "B")
                {
                    return this.Rate * this.Quantity;
                }
                else
                {
                    // Nullable arithmetic is lifted here: a null Rate makes the interim product
                    // null, and a null Quantity nulls the final result the same way.
                    double negativeOne = -1;
                    double? interimProduct = negativeOne * this.Rate;
                    return interimProduct * this.Quantity;
                }
            }
            set { }
        }

        public byte[] RationaleFile { get; set; }
        public string RationaleFileName { get; set; }

        public List<AdviceOrderDetail> OrderDetail { get; set; }
        public AdviceOrder()
        {
            // Starting with an empty list lets callers add detail rows without a null check,
            // though the public setter can still replace it with null.
            this.OrderDetail = new List<AdviceOrderDetail>();
        }
        public string ApprovalToken { get; set; }
        public DateTime? ApprovalTokenExpiry { get; set; }




    }

    /// <summary>
    /// One security line inside an advice order's OrderDetail list, keyed by AdviceID and TokenNo.
    /// </summary>
    public class AdviceOrderDetail
    {
        public string AdviceID { get; set; }
        public string TokenNo { get; set; }
        public string Status { get; set; }
        public string ScripCode { get; set; }
        public string SecurityName { get; set; }
        public string Symbol { get; set; }
        public string Series { get; set; }
        public double? Weightage { get; set; }
        public double? Rate { get; set; }
        public double? Amount { get; set; }
        public double? Quantity { get; set; }
        public double? FilledQuantity { get; set; }
        public double? FilledPrice { get; set; }
    }
}
