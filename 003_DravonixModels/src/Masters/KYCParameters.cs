/*
 * KYC export settings for a firm: KYC and member type, member, region and branch codes, the
 * uploading user, the last export date, and a BatchNo stored as a nullable double.
 */
using System;
namespace Dravonix.Models.Masters
{
    public class KYCParameters
    {
        public string FirmID { get; set; }
        public string KYCType { get; set; }
        public string MemberID { get; set; }
        public string MemberType { get; set; }
        public string RegionCode { get; set; }
        public string BranchCode { get; set; }
        public string UploadUser { get; set; }
        public DateTime? LastExportDate { get; set; }
        public double? BatchNo { get; set; }
    }
}
