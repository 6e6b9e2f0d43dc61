/*
 * Tracks one file or document request: who raised it and for which account, when it was requested
 * and processed, its status and any error text, and the document type, name and output file. The
 * email, digital-sign, select and sign-apply flags and the priority are strings rather than
 * booleans, so their valid values are whatever the consuming code compares against. PDFKey and
 * MasterKey travel with the request as plain text.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class FileRequestMaster
    {
        public string FirmID { get; set; }
        public string FinancialYear { get; set; }
        public Nullable<System.DateTime> RequestDate { get; set; }
        public string RequestID { get; set; }
        public string RequestName { get; set; }
        public string UserID { get; set; }
        public string UserName { get; set; }
        public string AccountID { get; set; }
        public string ClientName { get; set; }
        public string RequestStatus { get; set; }
        public Nullable<System.DateTime> RequestProcessDate { get; set; }
        public string RequestError { get; set; }
        public string EmailFlag { get; set; }
        public string DigitalSignFlag { get; set; }
        public string FromEmailID { get; set; }
        public string DocumentType { get; set; }
        public string DocumentName { get; set; }
        public string FileName { get; set; }
        public string RequestPriority { get; set; }
        public string SelectFlag { get; set; }
        public string PDFKey { get; set; }
        public string MasterKey { get; set; }
        public string SignApply { get; set; }
    }
}
