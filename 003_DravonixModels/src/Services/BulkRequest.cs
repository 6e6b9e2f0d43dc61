/*
 * Describes one bulk job for a firm and financial year: its type, status, priority, request data
 * and error data, and its request and completion times, with a list of per-item entries.
 */
using System;
using System.Collections.Generic;


namespace Dravonix.Models.Services
{
    public class BulkRequest
    {
        /// <summary>
        /// Creates the item list empty so a new request never holds a null list; every other member
        /// starts null.
        /// </summary>
        public BulkRequest()
        {
            LstBulkRequestData = new List<BulkRequestData>();
        }
        public string FirmID { get; set; }       
        public string FinancialYear { get; set; }
        public DateTime? RequestDate { get; set; }
        public string RequestID { get; set; }
        public string RequestType { get; set; }
        public string RequestStatus { get; set; }
        public string RequestData { get; set; }
        public DateTime? RequestCompleteDate { get; set; }
        public string RequestPriority { get; set; }
        public string UserID { get; set; }
        public string ErrorData { get; set; }
        public List<BulkRequestData> LstBulkRequestData { get; set; }       
    }
}
