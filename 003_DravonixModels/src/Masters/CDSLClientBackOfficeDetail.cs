/*
 * Holds the back-office settings of one client account: reference numbers, risk category, GST
 * registration, slab, AMC start date, status and several string flags. It has no logic, and the
 * empty constructor leaves every member null, so readers must handle null dates and flags.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLClientBackOfficeDetail
    {
		public string FirmID
		{ get; set; }
		public string AccountID
		{ get; set; }
		public string CKYCRefrenceNo
		{ get; set; }
		public string KYCRefrenceNo
		{ get; set; }
		public string RiskCategory
		{ get; set; }
		public string TradeBOCode
		{ get; set; }
		public string AadharID
		{ get; set; }
		public string GSTRegistrationNo
		{get;set;}      
        public DateTime? GSTRegistrationDate
		{ get; set; }
		/// <summary>
		/// Uses the same key name as ArbInterestSlabDetail.SlabID and CDSLClientKYCMaster.SlabID.
		/// </summary>
		public string SlabID
		{ get; set; }
        public DateTime? AMCStartDate
		{ get; set; }
		public string ClientBackOfficeStatus
		{ get; set; }
		public string Remark
		{ get; set; }
		public string DISBookRequest
		{ get; set; }
        public string BalanceTrfFlag
		{ get; set; }
        public string BSDANegFlag { get; set; }

        public string IntroCommissionEnable { get; set; }
        public string KRAStatus { get; set; }

        public string BillType { get; set; }

        public string DPType { get; set; }
        
        public CDSLClientBackOfficeDetail()
		{

		}

	}
}
