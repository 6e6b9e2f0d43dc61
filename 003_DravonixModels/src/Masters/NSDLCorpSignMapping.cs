/*
 * Maps an AccountID and HoldIND under a FirmID to a SignID, with a Status and an active and an
 * inactive date. The two dates are independent nullable values, and nothing here checks that
 * InactiveDate falls after ActiveDate.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLCorpSignMapping
    {
        public string? FirmID
        {
            get;
            set;
        }
        public string? AccountID
        {
            get;
            set;
        }
        public string? HoldIND
        {
            get;
            set;
        }
        public string? Status
        {
            get;
            set;
        }
        public string? SignID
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
    }
}
