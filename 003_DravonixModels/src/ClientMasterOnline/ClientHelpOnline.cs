/*
 * Adds account lookup fields, such as AccountName, OpenDate, PANNo, EmailId, MobileNo and Remark,
 * to DravonixRequest. The explicit empty constructor behaves exactly like the default one.
 */
using System;

namespace Dravonix.Models.ClientMasterOnline
{
    public class ClientHelpOnline : DravonixRequest
    {
        public string RowID { get; set; }
        public string RequestFlag { get; set; }
        public string AccountName { get; set; }
        public DateTime? OpenDate { get; set; }
        public string PANNo { get; set; }
        public string EmailId { get; set; }
        public string MobileNo { get; set; }
        public string AccountType { get; set; }
        public string Remark { get; set; }
        public ClientHelpOnline()
        {
        }
    }
}
