/*
 * Holds one billing cycle for a FirmID with the same seven members as NSDLBillingCycleHelp, plus
 * OrionAction, a string with no default. CycleNo is a nullable double rather than an integer, so
 * code that uses it as a count or an index must convert it first.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLBillingCycle
    {
        public string? FirmID
        {
            get;
            set;
        }
        public double? CycleNo
        {
            get;
            set;
        }
        public DateTime? FromDate
        {
            get;
            set;
        }
        public DateTime? ToDate
        {
            get;
            set;
        }
        public DateTime? BillDate
        {
            get;
            set;
        }
        public DateTime? DueDate
        {
            get;
            set;
        }
        public string? PostFlag
        {
            get;
            set;
        }
        public string? OrionAction
        {
            get;
            set;
        }
    }
}
