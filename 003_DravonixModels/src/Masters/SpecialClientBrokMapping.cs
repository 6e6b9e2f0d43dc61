/*
 * Holds one special brokerage setting for an AccountID under a FirmID, exchange, segment and
 * SlabID. It has a start date, rounding settings, option brokerage method, brokerage type,
 * reference code and name, module type, and the last update. All members are nullable
 * auto-properties with no logic, so a new row is entirely null.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class SpecialClientBrokMapping
    {
        public string? FirmID
        {
            get;
            set;
        }
        public string? ExchangeID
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
        public string? AccountID
        {
            get;
            set;
        }
        public string? AccountName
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
        /// BrokUpToDec and BrokRoundFlag match BrokerageUpToDec and BrokerageRoundFlag in
        /// SpecialBrokMapping under shorter names. This class applies no rounding.
        /// </summary>
        public double? BrokUpToDec
        {
            get;
            set;
        }
        public string? BrokRoundFlag
        {
            get;
            set;
        }
        public string? OptionBrokMethod
        {
            get;
            set;
        }
        public string? BrokType
        {
            get;
            set;
        }
        public string? RefCode
        {
            get;
            set;
        }
        public string? RefName
        {
            get;
            set;
        }
        public string? ModuleType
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
    }
}
