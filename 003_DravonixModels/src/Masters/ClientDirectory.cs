/*
 * Extends DravonixRequest with properties only: dates are nullable DateTime, amount-like fields
 * are nullable doubles and the rest are strings. Every added field starts null.
 */
using System;

namespace Dravonix.Models.Masters
{
	/// <summary>
	/// A client directory report row and filter that inherits DravonixRequest.
	/// </summary>
	public class ClientDirectory : DravonixRequest
	{
		public string FamilyID { get; set; }

		public string AccountName { get; set; }

		public string POA { get; set; }

		public string PANNo { get; set; }

		public string CKYCRefNo { get; set; }

		public string DematAcNo { get; set; }

		public string MobileNo { get; set; }

		public string EmailId { get; set; }

		public DateTime? OpenDate { get; set; }

		public string AcStatus { get; set; }

		public DateTime? ReActiveDate { get; set; }

		public DateTime? LastTradeDate { get; set; }

		/// <summary>
		/// Nothing here checks that FromDate comes before ToDate, so a range with FromDate after
		/// ToDate, or with either end null, is accepted as is.
		/// </summary>
		public DateTime? FromDate { get; set; }

		public DateTime? ToDate { get; set; }

		public string InActiveDays { get; set; }

		public DateTime? LastSettoffDate { get; set; }

		public double? Financial { get; set; }

		public double? HoldingValue { get; set; }

		public string NomineeOtpFlag { get; set; }

		public string AadharSeededFlag { get; set; }
	}
}
