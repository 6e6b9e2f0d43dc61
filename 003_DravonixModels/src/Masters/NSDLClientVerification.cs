/*
 * Describes one NSDL account's maker, modifier, checker and transfer trail under a FirmID. It also
 * holds branch, RMTLID, client name, PAN number, date of birth, open date and trading code. Every
 * member is a nullable auto-property with no logic, so null means unset. Its members match
 * CDSLVerification, except that this class has no BOID.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLClientVerification
    {
        public string? FirmID
        {
            get;
            set;
        }
        public string? Flag
        {
            get;
            set;
        }
        /// <summary>
        /// Each actor string pairs with its own DateTime?: Checker with CheckerTime, Maker with
        /// MakerTime, ModifiedBy with ModifiedTime, and TransferBy with TransferDate. Nothing
        /// forces both halves to be set together.
        /// </summary>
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
