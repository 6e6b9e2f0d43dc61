/*
 * Holds an account request's state keyed by TokenNo: request and status dates and flags, eSign
 * link and expiry, client identity, NSDL and CDSL closure flags with reason and initiator, and
 * transfer targets such as NewBOID, NewDPID and NewClientID. It also carries DPMasterFile and
 * SignatureFile bytes with a sign file name.
 */
using System;

namespace Dravonix.Models.EKYC
{
    public class OLEACDetail
    {
        public string TokenNo { get; set; }
        public DateTime? RequestDate { get; set; }
        public string RecordTrfFlag { get; set; }
        public string RecordCreationFlag { get; set; }
        /// <summary>
        /// RecordCreationDate is a string while the other dates are DateTime?, so it is not parsed
        /// or range-checked here.
        /// </summary>
        public string RecordCreationDate { get; set; }
        public string Status { get; set; }
        public DateTime? StatusChangeDate { get; set; }
        public string VerifyFlag { get; set; }
        public string VerifyBy { get; set; }
        public string RequestStatus { get; set; }
        public string CancelRemark { get; set; }
        public string AccountStatus { get; set; }
        public string EsignTokenNo { get; set; }
        public string ESignLink { get; set; }
        public DateTime? ExpiryDate { get; set; }
        public string KYCRequestID { get; set; }
        public string NameOnCard { get; set; }
        public string PANNo { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
        public string NSDLClosureFlag { get; set; }
        public string CDSLClosureFlag { get; set; }
        public string ClosureReason { get; set; }
        public string Remark { get; set; }
        public string ClosureInitiatedBy { get; set; }
        public string TransactionType { get; set; }
        public string TransferType { get; set; }
        public string RemainingType { get; set; }
        public string BOID { get; set; }
        public string NewBOID { get; set; }
        public string TransferDP { get; set; }
        public string NewDPType { get; set; }
        public string NewDPID { get; set; }
        public string NewClientID { get; set; }
        public string RequestReferenceNo { get; set; }
        /// <summary>
        /// Both files are held fully in memory as byte arrays; null means no file is attached.
        /// </summary>
        public byte[] DPMasterFile { get; set; }
        public byte[] SignatureFile { get; set; }
        public string SignFileName { get; set; }



    }
}
