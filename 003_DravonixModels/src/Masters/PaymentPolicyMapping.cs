/*
 * Maps an AccountID and AccountType under a FirmID to a PolicyID and PolicyName from a StartDate,
 * with UpdateBy and UpdateDate. NSDLExpenseMapping uses non-nullable dates, but StartDate and
 * UpdateDate here are DateTime?, so an unset date reads as null rather than DateTime.MinValue.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class PaymentPolicyMapping
    {
        public string? FirmID
        {
            get;
            set;
        }
        public string? PolicyID
        {
            get;
            set;
        }
        public string? PolicyName
        {
            get;
            set;
        }
        public string? AccountType
        {
            get;
            set;
        }
        public string? AccountID
        {
            get;
            set;
        }
        public DateTime? StartDate
        {
            get;
            set;
        }
        public string? UpdateBy
        {
            get;
            set;
        }
        public DateTime? UpdateDate
        {
            get;
            set;
        }
    }
}
