/*
 * Records an AgreementDate for one AccountID in a BranchID, followed by four quarters of dates.
 * Each quarter holds a SettlementQtr date plus LastTrdate and LastFadate values. The quarters are
 * separate numbered members rather than a collection, so code that walks them must name all twelve
 * properties, and a fifth quarter would need three more members.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class SettlementQtrLog
    {
        public string? BranchID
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
        public DateTime? AgreementDate
        {
            get;
            set;
        }
        /// <summary>
        /// All dates are nullable and independent. Nothing here puts quarter 1 before quarter 2 or
        /// ties a quarter's dates to AgreementDate.
        /// </summary>
        public DateTime? SettlementQtr1
        {
            get;
            set;
        }
        public DateTime? LastTrdateQtr1
        {
            get;
            set;
        }
        public DateTime? LastFadateQtr1
        {
            get;
            set;
        }
        public DateTime? SettlementQtr2
        {
            get;
            set;
        }
        public DateTime? LastTrdateQtr2
        {
            get;
            set;
        }
        public DateTime? LastFadateQtr2
        {
            get;
            set;
        }
        public DateTime? SettlementQtr3
        {
            get;
            set;
        }
        public DateTime? LastTrdateQtr3
        {
            get;
            set;
        }
        public DateTime? LastFadateQtr3
        {
            get;
            set;
        }
        public DateTime? SettlementQtr4
        {
            get;
            set;
        }
        public DateTime? LastTrdateQtr4
        {
            get;
            set;
        }
        public DateTime? LastFadateQtr4
        {
            get;
            set;
        }
    }
}
