/*
 * Bundles the inputs of one UCC export: firm, date range, export type, exchange and segment, KRA
 * and CKYC types, member, region and branch codes, the uploading user, and connection settings
 * such as BaseAddress, UserName, Password, Key and AESKey. DataChecking is the only bool, and the
 * constructor sets it to false. Every other field starts null.
 */
using System;
namespace Dravonix.Models.Masters
{
    public class UCCExportParameters
    {
        public UCCExportParameters()
        {
            DataChecking = false;
        }
        public string FirmID { get; set; }
        /// <summary>
        /// FromDate and ToDate are nullable, so either end of the range may be left unset.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ExportType { get; set; }
        public string Exchange { get; set; }
        public string KRAType { get; set; }
        public string MemberID { get; set; }
        public string MemberType { get; set; }
        public string RegionCode { get; set; }
        public string BranchCode { get; set; }
        public string UploadUser { get; set; }
        public bool DataChecking { get; set; }
        public string AccouuntID { get; set; }
        public string SegmentID { get; set; }
        public string CKYCType { get; set; }
        public string TypeOfExport { get; set; }
        public string Status { get; set; }
        public string BaseAddress { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Key { get; set; }
        public string CodeList { get; set; }
        public string KYCModifBatchFlag { get; set; }
        public string FileType { get; set; }
        public string AESKey { get; set; }
        public string RTACode { get; set; }
        public string POSCode { get; set; }
        public string RequestFrom { get; set; }
        public string SoftwareType { get; set; }
        public string BatchNo { get; set; }
        public string CVLInteroperabilityAPI { get; set; }
    }
}
