/*
 * Carries the same seven members as NSDLPOADetailMaster, plus an ActiveDate and an InActiveDate,
 * all nullable. The two dates are separate values, and nothing checks that InActiveDate comes
 * after ActiveDate. Delete has no default, so a new row reads null there.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLPOADetailMasterAO
    {
        public string? RowDetail
        {
            get;
            set;
        }
        public string? Delete
        {
            get;
            set;
        }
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
        public string? HolderIndicator
        {
            get;
            set;
        }
        public string? POAType
        {
            get;
            set;
        }
        public string? POAID
        {
            get;
            set;
        }
        public DateTime? ActiveDate
        {
            get;
            set;
        }
        public DateTime? InActiveDate
        {
            get;
            set;
        }
    }
}
