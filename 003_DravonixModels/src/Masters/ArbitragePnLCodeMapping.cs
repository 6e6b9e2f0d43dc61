/*
 * Holds one firm-scoped row pairing an ExpenseCode and account with PnL account IDs, an interest
 * type and margin, and salary and sharing figures. Every numeric figure is a nullable double.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ArbitragePnLCodeMapping
    {
        public string FirmID { get; set; }
        public string ExpenseCode { get; set; }
        public string PNLAccountID { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        /// <summary>
        /// StartDate is a non-nullable DateTime, unlike JoiningDate, so an unset value reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime StartDate { get; set; }
        public string InterestType { get; set; }
        public double? FixMargin { get; set; }
        public string PNLType { get; set; }
        public string ClientCategory { get; set; }
        public double? SalaryTime { get; set; }
        public double? SharingLevel1 { get; set; }
        public double? SharingLevel2 { get; set; }
        public double? MonthlySalary { get; set; }
        public double? SharingTime { get; set; }
        public double? ClientShare { get; set; }
        public string FirmPNLAccountID { get; set; }
        public DateTime? JoiningDate { get; set; }
    }
}
