/*
 * Holds one audit-log row: user, IP, application, account, table, column, and old and new values
 * at LogDate. It also carries nullable FromDate and ToDate.
 */
using System;

namespace Dravonix.Models.Utilities
{
    public class GetAuditLog
    {
        public string FirmID { get; set; }
        public DateTime? LogDate { get; set; }
        public string UserID { get; set; }
        public string IPAddress { get; set; }
        public string ApplicationName { get; set; }
        public string AccountID { get; set; }
        public string TableName { get; set; }
        public string ColumnName { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        /// <summary>
        /// FromDate and ToDate sit beside LogDate on the same type. Each of them stays null unless
        /// it is set.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }

    }
}
