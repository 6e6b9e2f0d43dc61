/*
 * Holds one account's margin record for an exchange, segment and margin date. The record includes
 * the margin components, the deposits held against them, shortfalls, peak figures and a further
 * set of nullable amounts. Every number, including SerialNo, is a nullable double, and FileTime
 * and RwID are plain strings, so nothing here parses or checks their format.
 */
using System;

namespace Dravonix.Models.Financial.Margin
{
    public class FOMargin
    {
        /// <summary>
        /// The firm identifier property is named FimeID, and code that maps by property name must
        /// use exactly this name.
        /// </summary>
        public string FimeID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public DateTime? MarginDate { get; set; }
        public string TMCode { get; set; }
        public string UCICode { get; set; }
        public string Branch { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public double? SerialNo { get; set; }
        public double? Span { get; set; }
        public double? BuyPremium { get; set; }
        public double? ExposureMargin { get; set; }
        public double? DeliveryMargin { get; set; }
        public double? MTMLoss { get; set; }
        public double? MinimumInitial { get; set; }
        public double? TotalMargin { get; set; }
        public string ProClient { get; set; }
        public string FileType { get; set; }
        public double? OtherMargin { get; set; }
        public double? DepositInitial { get; set; }
        public double? DepositMTMLoss { get; set; }
        public double? DepositOtherMargin { get; set; }
        public string MemberType { get; set; }
        public string CMCode { get; set; }
        public double? SettlementMargin { get; set; }
        public string RecordDetail { get; set; }
        public string FileTime { get; set; }
        public string RwID { get; set; }
        /// <summary>
        /// The shortfall is split into ShortIntial and ShortOther, with TotalShort and NetShort
        /// held beside them, and no property here is derived from another.
        /// </summary>
        public double? ShortIntial { get; set; }
        public double? ShortOther { get; set; }
        public double? TotalShort { get; set; }
        public double? PeakMargin { get; set; }
        public double? PeakMarginCollected { get; set; }
        public double? PeakDeposit { get; set; }
        public double? PeakShort { get; set; }
        public double? NetShort { get; set; }
        public double? Penalty { get; set; }

        /// <summary>
        /// These six amounts come after the peak and penalty block and, like every amount here,
        /// stay null until a source assigns them.
        /// </summary>
        public double? ICCL { get; set; }
        public double? MCXCCL { get; set; }
        public double? NCL { get; set; }
        public double? OtherCC { get; set; }
        public double? DelayProcess { get; set; }
        public double? WrongCode { get; set; }
    }
}
