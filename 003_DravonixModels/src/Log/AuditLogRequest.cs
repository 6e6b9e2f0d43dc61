/*
 * Audit log request: a table name plus an optional, unchecked date range.
 */
using System;

namespace Dravonix.Models.Log
{
    public class AuditLogRequest : OrionRequest
    {
        public string TableName { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }
    }
}
