/*
 * Holds a client's account, ID, name, mobile and email, with a nullable LastTradeDate that stays
 * null when no date is set.
 */
using System;

namespace Dravonix.Models.Utilities
{
    public class ClientCustomInfo
    {
        public DateTime? LastTradeDate { get; set; }
        public string AccountID { get; set; }
        public string ClientID { get; set; }
        public string ClientName { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
    }
}
