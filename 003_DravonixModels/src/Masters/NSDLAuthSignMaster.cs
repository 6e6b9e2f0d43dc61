/*
 * Describes one authorised signatory for a firm: identity, type and status with active and
 * inactive dates and a reason for status change, certificate number, CA name and expiry, remarks,
 * and the signature image as raw bytes in SignatureData.
 */
using System;
using System.Data.SqlClient;
using FluentValidation;


using Dravonix.Models.MastersValidator;
using System.Web;
using Dapper;


namespace Dravonix.Models.Masters
{
    public class NSDLAuthSignMaster
    {

        public string FirmID { get; set; }
        public string SignID { get; set; }
        public string SignType { get; set; }
        public string SignName { get; set; }
        public string SignShortName { get; set; }
        public string Status { get; set; }
        public DateTime? ActiveDate { get; set; }
        public DateTime? InactiveDate { get; set; }
        public string STSChangeReason { get; set; }
        public string CERTNo { get; set; }
        public string CAName { get; set; }
        public DateTime? CERTExpDate { get; set; }
        public string UserRemarks { get; set; }
        public byte[] SignatureData { get; set; }
    }
}
