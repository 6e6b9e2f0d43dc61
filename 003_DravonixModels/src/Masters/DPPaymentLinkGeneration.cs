/*
 * DPPaymentLinkGeneration is one request row with the requester, account, contact, amount,
 * approval, balances and generated link with its creation and expiry dates.
 * DPPaymentLinkRequestParam carries only the date, remarks, cycle number and software type.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class DPPaymentLinkGeneration
	{
		public string FirmID { get; set; }

		public DateTime? RequestDate { get; set; }
		public string RequestBy { get; set; }
		public string RequestID { get; set; }
		public string PGCode { get; set; }
		public string AccountID { get; set; }
		public string Name { get; set; }
		public string Mobile { get; set; }
		public string Email { get; set; }
		/// <summary>
		/// Amount and both balances are double?, so a missing figure stays null rather than 0.
		/// </summary>
		public double? Amount { get; set; }
		public string Status { get; set; }
		public string PaymentLink { get; set; }
		public string Remarks { get; set; }
		public string ApprovedBy { get; set; }
		public DateTime? ApproveDate { get; set; }
		public string CycleNo { get; set; }
		public double? CurrentBal { get; set; }
		public double? PreviousBal { get; set; }
		public string PaymentCompletionFlag { get; set; }
		/// <summary>
		/// PaymentLink and PaymentLinkURL are two independent strings; nothing here keeps them
		/// equal.
		/// </summary>
		public string PaymentLinkURL { get; set; }
		public DateTime? PaymentLinkCreationDate { get; set; }
		public DateTime? PaymentLinkExpiryDate { get; set; }
		public string PaymentLinkID { get; set; }
		public string BillNo { get; set; }
	}

	public class DPPaymentLinkRequestParam
	{
		public DateTime? RequestDate { get; set; }
		public string Remarks { get; set; }
		/// <summary>
		/// Spelled Cycleno here but CycleNo on the row model, so code matching by exact name sees
		/// two different members.
		/// </summary>
		public string Cycleno { get; set; }
		public string SoftwareType { get; set; }
	}

}
