/*
 * Stores one certificate record for a firm: serial number, friendly and subject names, issue and
 * expiry dates, a password and the raw certificate bytes in RawData.
 */
using System;
namespace Dravonix.Models.Masters
{
    public class DigitalCertificate
    {
        public string FirmID { get; set; }
        public string SerialNumber { get; set; }
        public string FriendlyName { get; set; }
        public string SubjectName { get; set; }
        public DateTime? IssueDate { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string Password { get; set; }
        public byte[] RawData { get; set; }
    }
}
