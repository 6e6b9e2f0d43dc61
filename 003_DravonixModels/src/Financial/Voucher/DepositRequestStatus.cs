/*
 * Groups the fields of a deposit request status query: firm, a nullable FromDate-ToDate range,
 * status and account.
 */
using Dravonix.Models.Financial.Voucher;
using FluentValidation;
using FluentValidation.Results;

using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class DepositRequestStatus
    {
        public string FirmID { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Status { get; set; }
        public string AccountID { get; set; }
    }
}
