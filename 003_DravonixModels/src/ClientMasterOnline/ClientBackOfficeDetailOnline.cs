/*
 * Holds one client's back-office settings for a firm, identified by FirmID and AccountID, as plain
 * get/set properties with no logic. Most values are strings, flags included, and the type does not
 * constrain them. The export, settlement, status and modification dates are nullable DateTime, and
 * CKYCBatchNo, KYCBatchNo and ClientShare are nullable doubles, so each reads as null when unset.
 */
using System;

namespace Dravonix.Models.ClientMasterOnline
{
    public class ClientBackOfficeDetailOnline
    {
		#region [ ClientBackOfficeDetailOnline Class Properties ]
		public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string ProtectedAccount { get; set; }
        public string ModifyRemark { get; set; }
        public string UIDEnrollmentNo { get; set; }
        public string PayoutFlag { get; set; }
        public string SettlementDay { get; set; }
        public string CKYCRefNo { get; set; }
        public string KYCMode { get; set; }
        /// <summary>
        /// CKYCBatchNo and KYCBatchNo are doubles, so a batch number of 12 is held as 12.0. Null
        /// means no batch number was set, which is different from 0.
        /// </summary>
        public double? CKYCBatchNo { get; set; }
        public DateTime? CKYCExportDate { get; set; }
        public string CKYCExportUser { get; set; }
        public string KRAType { get; set; }
        public double? KYCBatchNo { get; set; }
        public DateTime? KYCExportDate { get; set; }
        public string KYCExportBy { get; set; }
        public DateTime? SettlementDate { get; set; }
        public string RiskCategory { get; set; }
        public string RGESSFlag { get; set; }
        public string TradingSoftwareType { get; set; }
        public string CTCLExport { get; set; }
        public string BuyBackPosting { get; set; }
        public string KYCReferenceNo { get; set; }
        public string PaymentType { get; set; }
        public string CTCLCategory { get; set; }
        public string AadharVirtualID { get; set; }
        public string GSTRegistrationNo { get; set; }
        public DateTime? GSTRegistrationDate { get; set; }
        public string UPIID { get; set; }
        public string FATCAFlag { get; set; }
        public string MinorFlag { get; set; }
        public string MTFStatus { get; set; }
        public DateTime? MTFStatusDate { get; set; }
        public string MTFRemarks { get; set; }
        public string ModifiedBy { get; set; }
        /// <summary>
        /// Last Modified date - BackOfficeData
        /// </summary>
        public DateTime? ModifiedDate { get; set; }
        /// <summary>
        /// The Dormate remark, user and date are three independent properties, and the type does
        /// not require them to be set together.
        /// </summary>
        public string DormateRemark { get; set; }
        public string DormateUpdateBy { get; set; }
        public DateTime? DormateUpdateDate { get; set; }
        /// <summary>
        /// ClientShare is a nullable double, so a fractional value such as 0.5 fits. Null means no
        /// value was set, which is different from 0.
        /// </summary>
        public double? ClientShare { get; set; }
        /// <summary>
        /// Status and StatusDesc are independent strings, and nothing here keeps the description in
        /// step with the code.
        /// </summary>
        public string Status { get; set; }
        public string StatusDesc { get; set; }
        public string CSC { get; set; }
        public string APPANNo { get; set; }
        public string CKYCCategory { get; set; }
        public string TypeOfDoc { get; set; }
        public string NomineeOptFlag { get; set; }
        public string UnTracedFlag { get; set; }
        #endregion
    }
}
