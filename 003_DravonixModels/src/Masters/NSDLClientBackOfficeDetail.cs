/*
 * Holds the back-office settings of one account as plain properties. NSDLClientMasterDetail
 * carries a list of these in backofficeDetail.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLClientBackOfficeDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string CKYCRefrenceNo { get; set; }
        public string KYCRefrenceNo { get; set; }
        public string RiskCategory { get; set; }
        public string TradeBOCode { get; set; }
        public string AadharID { get; set; }
        public string GSTRegistrationNo { get; set; }
        public Nullable<DateTime> GSTRegistrationDate { get; set; }
        /// <summary>
        /// SlabID is plain text, and NSDLClientKYCMaster declares its own SlabID. Nothing here
        /// keeps the two in step, so a change to one is not seen in the other.
        /// </summary>
        public string SlabID { get; set; }
        public Nullable<DateTime> AMCStartDate { get; set; }
        public string ClientBackOffStatus { get; set; }
        public string Remark { get; set; }
        public string BalanceTrfFlag { get; set; }
        public string IntroCommissionEnable { get; set; }
        public string KRAStatus { get; set; }
        public string BillType { get; set; }
    }
}
