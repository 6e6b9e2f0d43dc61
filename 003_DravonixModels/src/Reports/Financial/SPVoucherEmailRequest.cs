/*
 * Adds a list of SPVoucher entries to OrionRequest, and the list is null until it is assigned.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Financial
{
    public class SPVoucherEmailRequest:OrionRequest
    {
        public List<Dravonix.Models.Financial.Voucher.SPVoucher> data { get; set; }
    }
}
