/*
 * Holds one billing cycle for a FirmID: a cycle number, its from and to dates, bill and due dates,
 * and a PostFlag string, all nullable and null until a caller assigns them. NSDLBillingCycleHelp
 * has the same members with the same types.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLBillingCycleHelp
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
