/*
 * Describes one settlement for a firm and exchange: its type, description and number, the start,
 * end, pay-in and pay-out dates, a process value and RestEPFlag.
 */
using System;
using Newtonsoft.Json;
using FluentValidation;

namespace Dravonix.Models.Securities
{
    public class PayinSettlementDetail
    {
        // FirmID | Exchange | SettlementType | SettlementDescription | SettlementNo | StartDate | EndDate | PayinDate | PayoutDate | Process | RestEPFlag

        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string SettlementType { get; set; }
        public string SettlementDescription { get; set; }
        public string SettlementNo { get; set; }
        /// <summary>
        /// All four dates are nullable DateTime, so a missing date stays null instead of
        /// DateTime.MinValue; check HasValue before comparing.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public DateTime? PayinDate { get; set; }
        public DateTime? PayoutDate { get; set; }
        public string Process { get; set;
        }
        /// <summary>
        /// RestEPFlag is a string, not a bool, so its values are compared as text.
        /// </summary>
        public string RestEPFlag { get; set; }

    }
}
