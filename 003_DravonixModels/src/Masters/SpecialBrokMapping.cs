/*
 * Holds one brokerage slab mapping row under a FirmID for a BrokerageCode, exchange and segment.
 * It names the account and slab, with start and end dates, rounding settings, a minimum brokerage
 * value, module type and included instruments. Every member is a plain nullable property with no
 * logic.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class SpecialBrokMapping
    {
        public string? RowDetail
        {
            get;
            set;
        }
        public string? FirmID
        {
            get;
            set;
        }
        public string? BrokerageCode
        {
            get;
            set;
        }
        /// <summary>
        /// This class spells the member ExchnageID, while SpecialClientBrokMapping uses ExchangeID,
        /// so code that copies between the two must map the names by hand.
        /// </summary>
        public string? ExchnageID
        {
            get;
            set;
        }
        public string? SegmentID
        {
            get;
            set;
        }
        public string? SlabID
        {
            get;
            set;
        }
        public string? AccountType
        {
            get;
            set;
        }
        public string? Name
        {
            get;
            set;
        }
        public string? AccountID
        {
            get;
            set;
        }
        public DateTime? StartDate
        {
            get;
            set;
        }
        /// <summary>
        /// BrokerageUpToDec is a nullable double that sits beside the strings BrokerageRoundFlag
        /// and RoundRupess. The class applies no rounding itself.
        /// </summary>
        public double? BrokerageUpToDec
        {
            get;
            set;
        }
        public string? BrokerageRoundFlag
        {
            get;
            set;
        }
        public string? RoundRupess
        {
            get;
            set;
        }
        public double? MinBrokPer
        {
            get;
            set;
        }
        /// <summary>
        /// EndDate is independent of StartDate, and no check here keeps it later.
        /// </summary>
        public DateTime? EndDate
        {
            get;
            set;
        }
        public string? UpdateBy
        {
            get;
            set;
        }
        public DateTime? UpdateDate
        {
            get;
            set;
        }
        public string? SlabName
        {
            get;
            set;
        }
        public string? ModuleType
        {
            get;
            set;
        }
        public string? IncludeInstrument
        {
            get;
            set;
        }
    }
}
