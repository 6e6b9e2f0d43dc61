/*
 * Filter input for account transfers: an as-on date plus settlement number, settlement type and
 * account, each of which may be left null.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class AccountTrfReq
    {
        public  Nullable<DateTime> AsOnDate { get; set; }
        public  string SettlementNo { get; set; }
        public  string SettlementType { get; set; }
        public  string AccountID { get; set; }
    }
}
