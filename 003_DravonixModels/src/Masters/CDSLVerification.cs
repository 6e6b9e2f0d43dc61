/*
 * Describes one account's maker and checker record under a FirmID. It holds who made, modified,
 * checked and transferred it, with the matching times, plus identity fields such as client name,
 * PAN number, date of birth, BOID and trading code. Every member is a nullable auto-property with
 * no logic, so null means not yet set. NSDLClientVerification has the same members except BOID.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLVerification
    {
        public string? FirmID
        {
            get;
            set;
        }
        /// <summary>
        /// Flag is a string with no limit on its values in this class.
        /// </summary>
        public string? Flag
        {
            get;
            set;
        }
        public string? Checker
        {
            get;
            set;
        }
        public DateTime? CheckerTime
        {
            get;
            set;
        }
        public string? BranchID
        {
            get;
            set;
        }
        public string? RMTLID
        {
            get;
            set;
        }
        public string? AccountID
        {
            get;
            set;
        }
        public string? ClientName
        {
            get;
            set;
        }
        public string? PANNo
        {
            get;
            set;
        }
        public DateTime? DOB
        {
            get;
            set;
        }
        /// <summary>
        /// Maker, ModifiedBy, Checker and TransferBy each pair with a DateTime? of their own.
        /// Nothing ties a name to its time, so either can be set without the other.
        /// </summary>
        public string? Maker
        {
            get;
            set;
        }
        public DateTime? MakerTime
        {
            get;
            set;
        }
        public string? ModifiedBy
        {
            get;
            set;
        }
        public DateTime? ModifiedTime
        {
            get;
            set;
        }
        public DateTime? OpenDate
        {
            get;
            set;
        }
        public string? BOID
        {
            get;
            set;
        }
        public string? TradingCode
        {
            get;
            set;
        }
        public string? TransferDetail
        {
            get;
            set;
        }
        public string? TransferBy
        {
            get;
            set;
        }
        public DateTime? TransferDate
        {
            get;
            set;
        }
        public string? CAPMaker
        {
            get;
            set;
        }
    }
}
