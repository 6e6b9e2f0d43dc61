/*
 * One entry of a bulk bank payment: a client code, an account number and an amount that may be
 * null.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class BankPaymentBulkRequestList
    {
        public string ClientCode { get; set; }

        public Nullable<double> Amount { get; set; }

        public string AcNo { get; set; }
    }
}
