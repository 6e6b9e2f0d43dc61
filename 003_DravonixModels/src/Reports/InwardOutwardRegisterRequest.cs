using System;
using Dravonix.Models.Masters;

namespace Dravonix.Models.Reports
{
    /// <summary>
    /// Register filter. Every flag and option is passed as a string with no validation here, so
    /// values must match what the consumer expects.
    /// </summary>
    public class InwardOutwardRegisterRequest : OrionRequest
    {
        /// <summary>
        /// Settlement Type (All/All Rolling/(BookingType)
        /// </summary>
        public string SettlementType { get; set; }

        /// <summary>
        /// Settlement No (If Rolling Settlement Then You Didn't Need To Pass This Column)
        /// </summary>
        public string SettlementNo { get; set; }

        /// <summary>
        /// Exchange
        /// </summary>
        public string Exchange { get; set; }

        /// <summary>
        /// Segment
        /// </summary>
        public string Segment { get; set; }

        /// <summary>
        /// Product
        /// </summary>
        public string Product { get; set; }

        /// <summary>
        /// BO Scrip
        /// </summary>
        public string BOScrip { get; set; }

        /// <summary>
        /// Delivery Type (Physical/BO/ALL)
        /// </summary>
        public string DeliveryType { get; set; }

        /// <summary>
        /// Mismatch Only Flag
        /// </summary>
        public string MismatchOnly { get; set; }

        /// <summary>
        /// Client To Client Only Flag
        /// </summary>
        public string ClientToClient { get; set; }

        /// <summary>
        /// Auction Only Flag
        /// </summary>
        public string AuctionOnly { get; set; }

        /// <summary>
        /// Status (Pending/Confirmed/All)
        /// </summary>
        public string Status { get; set; }

        /// <summary>
        /// Product Id
        /// </summary>
        public string ProductID { get; set; }
    }

    /// <summary>
    /// One register row per client and scrip. Mismatch arrives as a given value and is not
    /// recomputed from Inward and Outward.
    /// </summary>
    public class InwardOutwardRegister
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string Product { get; set; }
        public string Branch { get; set; }
        public string SettlementType { get; set; }
        public string SettlementDescription { get; set; }
        public string SettlementNo { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string ScripCode { get; set; }
        public string ISIN { get; set; }
        public string ScripName { get; set; }
        /// <summary>
        /// Nullable, so a missing quantity stays distinct from zero.
        /// </summary>
        public double? Inward { get; set; }
        public double? Received { get; set; }
        public double? InwardAuction { get; set; }
        public double? Outward { get; set; }
        public double? Transfer { get; set; }
        public double? OutwardAuction { get; set; }
        public double? Mismatch { get; set; }
        public string ContactNo { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string POA { get; set; }
        public double? BlockPayin { get; set; }
        public string ProductID { get; set; }
    }
}
