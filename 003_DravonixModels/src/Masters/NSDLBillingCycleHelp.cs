/*
 * Holds a billing cycle's number, date range, bill and due dates and PostFlag for a FirmID, and
 * matches CDSLBillingCycleHelp member for member. Nothing checks that FromDate comes before ToDate
 * or that DueDate comes after BillDate.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLBillingCycleHelp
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
    }
}
