/*
 * Extends DravonixRequest with a nullable date range, string identifiers and nullable double
 * quantities and prices.
 */
using System;

namespace Dravonix.Models.Masters
{
	/// <summary>
	/// An exchange repledge report row and filter that inherits DravonixRequest.
	/// </summary>
	public class ExchangeRePledgeReport : DravonixRequest
	{
		/// <summary>
		/// No check keeps FromDate on or before ToDate, and either may be null.
		/// </summary>
		public DateTime? FromDate { get; set; }

		public DateTime? ToDate { get; set; }

		public string ClientID { get; set; }

		public string AccountName { get; set; }

		public string Exchange { get; set; }

		public string Segment { get; set; }

		public string ISIN { get; set; }

		public string Symbol { get; set; }

		public string ScripCatg { get; set; }

		public string SecType { get; set; }

		/// <summary>
		/// EligibleQty is not tied to TotalPledgeQty here.
		/// </summary>
		public double? TotalPledgeQty { get; set; }

		public double? EligibleQty { get; set; }

		public double? HairCut { get; set; }

		public double? Price { get; set; }

		public double? Holding { get; set; }
	}
}
