/*
 * Describes one signatory under a FirmID: its SignID, type, names, status, active and inactive
 * dates and status change reason. It also holds CERTNo, CAName, CERTExpDate, user remarks and the
 * signature image bytes. All members are nullable and hold whatever a caller assigns.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLPOAAuthSignMaster
    {
        public string? FirmID
        {
            get;
            set;
        }
        public string? SignID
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
        public string? CERTNo
        {
            get;
            set;
        }
        public string? CAName
        {
            get;
            set;
        }
        /// <summary>
        /// CERTExpDate is stored independently of Status and InactiveDate. Nothing here changes
        /// Status when the date passes.
        /// </summary>
        public DateTime? CERTExpDate
        {
            get;
            set;
        }
        public string? UserRemarks
        {
            get;
            set;
        }
        public byte[]? SignatureData
        {
            get;
            set;
        }       
    }
}
