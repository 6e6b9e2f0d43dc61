/*
 * One POA registration row for an account and DP client, holding status, DDPI/POA text, modifier,
 * remarks and row detail. FromDate and ToDate sit beside the row data in the same model.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class POARegistration
	{
		public string SerialNo { get; set; }
		public string AccountID { get; set; }
		public string ClientName { get; set; }
		public string Zone { get; set; }
		public string Branch { get; set; }
		public string DPID { get; set; }
		public string ClientID { get; set; }
		public string POAStatus { get; set; }
		public DateTime? ModifyDate { get; set; }
		public string ModifyBy { get; set; }
		public string DDPIPOA { get; set; }
		/// <summary>
		/// TotalPOASRNO is a string, so any count kept there needs parsing before arithmetic.
		/// </summary>
		public string TotalPOASRNO { get; set; }
		public string Remark { get; set; }
		public string RowDetail { get; set; }
		public DateTime? FromDate { get; set; }
		public DateTime? ToDate { get; set; }
	}
}
