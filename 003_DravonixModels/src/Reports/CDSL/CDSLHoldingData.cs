/*
 * Holds one security holding of a CDSL account on a given date, splitting the position into
 * current, free, pledged, locked-in and other quantities, with a rate and a value. SelectionFlag
 * is the only property with an explicit backing field, and that field starts at "N".
 */
using System;

namespace Dravonix.Models.Reports.CDSL
{
    public class CDSLHoldingData
    {
        public string FirmID { get; set; }
        /// <summary>
        /// The setter stores the value as given, including null, which then replaces the "N"
        /// default.
        /// </summary>
        public string SelectionFlag { get { return this._SelectionFlag; } set { this._SelectionFlag = value; } }
        public DateTime? HoldingDate { get; set; }
        public string AccountID { get; set; }
        public string ISIN { get; set; }
        public string SecurityName { get; set; }
        public string SecurityType { get; set; }
        public string BalanceType { get; set; }
        public double? CurrentQuantity { get; set; }
        public double? SafekeepQuantity { get; set; }
        public double? PledgeQuantity { get; set; }
        public double? FreeQuantity { get; set; }
        public double? LockinQuantity { get; set; }
        public double? EarmarkQuantity { get; set; }
        public double? LandQuantity { get; set; }
        public double? AVLQuantity { get; set; }
        public double? BorrowQuantity { get; set; }
        public double? OtherQuantity { get; set; }
        public double? PendingDemat { get; set; }
        public double? PendingRemat { get; set; }
        public double? Rate { get; set; }
        /// <summary>
        /// Value is stored as supplied and is not computed from Rate and a quantity.
        /// </summary>
        public double? Value { get; set; }
        public string SettlementID { get; set; }
        public string LiquideStatus { get; set; }
        public string FreezeStatus { get; set; }
        public string SettlementNo { get; set; }
        public string DDPIPOAFlag { get; set; }
        public string BranchID { get; set; }
        public string SubBranchID { get; set; }

        /// <summary>
        /// The field initializer runs before any constructor body, so every new instance reports
        /// "N" until a caller sets SelectionFlag.
        /// </summary>
        private string _SelectionFlag = "N";
    }
}
