/*
 * Lists an account with its type, open date, a flag and a NewClientCode string, and OpenDate may
 * be null.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NonTrfClientToDP
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string AccountType { get; set; }
        public Nullable<DateTime> OpenDate { get; set; }
        public string Flag { get; set; }
        public string NewClientCode { get; set; }
    }
}
