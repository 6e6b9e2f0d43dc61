using System;

namespace Dravonix.Models.Masters
{
	/// <summary>
	/// A report request row that inherits common request fields from DravonixRequest.
	/// </summary>
	public class BMCInterestReport : DravonixRequest
	{
		public string BranchID { get; set; }

		public DateTime? FromDate { get; set; }

		public string AccountName { get; set; }

		public string ReportType { get; set; }

		public double? Interest { get; set; }

		public double? Balance { get; set; }
	}
}
