/*
 * Describes a request to generate a document for an account: the request's identity and data, its
 * processing status, time and error, and options for email, signing, priority and password
 * protection, with PDF and master keys.
 */
using System;

namespace Dravonix.Models.Services
{
    public class FileGenerationRequest
    {
        /// <summary>
        /// Sets PasswordProtected to "N", so a new request carries "N" there until a caller changes
        /// it; every other member starts null.
        /// </summary>
        public FileGenerationRequest()
        {
            PasswordProtected = "N";
        }
        public String FirmID { get; set; }
        public String FinancialYear { get; set; }
        public DateTime? RequestDate { get; set; }
        public String RequestID { get; set; }
        public String RequestName { get; set; }
        public String UserID { get; set; }
        public String AccountID { get; set; }
        public String RequestData { get; set; }

        public string GetRecord()
        {
            string Results = string.Empty;
            return Results;
        }
        public String RequestStatus { get; set; }
        public DateTime? RequestProcessDate { get; set; }
        public String RequestError { get; set; }
        public String EmailFlag { get; set; }
        public String SignFlag { get; set; }
        public String FromEmailID { get; set; }
        public String DocumentType { get; set; }
        public String EmailPriority { get; set; }
        public String RequestPriority { get; set; }
        public String SignApply { get; set; }
        public String PasswordProtected { get; set; }
        public String PDFKey { get; set; }
        public String MasterKey { get; set; }

    }
}
