/*
 * Holds one depository transaction row with exchange, clearing member, BO and ISIN details, the
 * transaction and short quantities, status fields, and several optional dates and balances.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class DP89
    {
        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public string ExchangeName { get; set; }
        public string ClearingHouseID { get; set; }
        public string DPID { get; set; }
        public string SettlementID { get; set; }
        public string BOID { get; set; }
        public string BOName { get; set; }
        public string ClearingMemberID { get; set; }
        public string ClearingMemberName { get; set; }
        public string ISIN { get; set; }
        public string ISINName { get; set; }
        /// <summary>
        /// TrxQTY, EmarkShortQTY, FreeBalance and BalanceAmount are independent nullable doubles;
        /// none is computed from another in this class.
        /// </summary>
        public double? TrxQTY { get; set; }
        public double? EmarkShortQTY { get; set; }
        public string TrxTypeFlag { get; set; }
        public string TrxStatus { get; set; }
        public string TrxID { get; set; }
        public DateTime? SetupDate { get; set; }
        public string InternalRefNo { get; set; }
        public string SettTypeDec { get; set; }
        /// <summary>
        /// Emark is a nullable date, not a quantity, unlike EmarkShortQTY above.
        /// </summary>
        public DateTime? Emark { get; set; }
        public DateTime? PayoutDate { get; set; }
        public double? FreeBalance { get; set; }
        public string ProbableStatus { get; set; }
        public double? BalanceAmount { get; set; }
    }
}
