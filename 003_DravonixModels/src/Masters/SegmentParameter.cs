/*
 * Holds per-segment settings of a firm on an exchange, covering member and broker IDs, file path,
 * STT and stamp duty options, and penalty, billing and UCC flags. Everything is a plain setter:
 * flags are free strings and numeric values are nullable doubles, so a missing value is null, not
 * zero.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class SegmentParameter
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string SegmentContra { get; set; }
        public string SegmentClearingBank { get; set; }
        public string MemberFlag { get; set; }
        public string MemberID { get; set; }
        public string ProCode { get; set; }
        public string SegmentFilePath { get; set; }
        public string ErrorCode { get; set; }
        public string ClearingMemberID { get; set; }
        public string BrokerID { get; set; }
        public string STTCalculate { get; set; }
        /// <summary>
        /// STTRoundoff is numeric while StampDutyRoundoff is a string, so the two round-off
        /// settings are read differently.
        /// </summary>
        public Nullable<double> STTRoundoff { get; set; }
        public string STTVoucher { get; set; }
        public Nullable<System.DateTime> StampDutyImportStartDate { get; set; }
        public string StampDutyRoundoff { get; set; }
        public string PremiumCloseFlag { get; set; }
        public string MarginPledgeReceiveIn { get; set; }
        public string MarginPledgeAllFlag { get; set; }
        public string DefaultFlag { get; set; }
        public Nullable<double> RankSlNo { get; set; }
        public string RoundOffBilling { get; set; }
        public string InitialPenaltyCode { get; set; }
        public string CCCMName { get; set; }
        /// <summary>
        /// PenaltyPercentage has no range check here; any bounds on it come from its callers.
        /// </summary>
        public Nullable<double> PenaltyPercentage { get; set; }
        public string MinBrokOnZero { get; set; }
        public string UCCEnable { get; set; }
    }
}
