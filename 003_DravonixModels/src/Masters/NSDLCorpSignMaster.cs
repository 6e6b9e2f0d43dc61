/*
 * Describes one signatory record under a FirmID: record type, SignID and AuthSignID, sign type,
 * name and short name, minimum and total sign counts, status with active and inactive dates, a
 * status change reason, and MODOpeartion. All members are plain nullable properties.
 * NSDLPOACorpSignMaster has the same members plus HoldIND.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLCorpSignMaster
    {
        public string? FirmID
        {
            get;
            set;
        }
        public string? RecordType
        {
            get;
            set;
        }
        public string? SignID
        {
            get;
            set;
        }
        public string? AuthSignID
        {
            get;
            set;
        }
        public string? SignType
        {
            get;
            set;
        }
        public string? SignName
        {
            get;
            set;
        }
        public string? SignShortName
        {
            get;
            set;
        }
        /// <summary>
        /// MinSign and TotalSign are nullable doubles. This class enforces no relation between
        /// them.
        /// </summary>
        public double? MinSign
        {
            get;
            set;
        }
        public double? TotalSign
        {
            get;
            set;
        }
        public string? Status
        {
            get;
            set;
        }
        public DateTime? ActiveDate
        {
            get;
            set;
        }
        public DateTime? InactiveDate
        {
            get;
            set;
        }
        public string? STSChangeReason
        {
            get;
            set;
        }
        public string? MODOpeartion
        {
            get;
            set;
        }
    }
}
