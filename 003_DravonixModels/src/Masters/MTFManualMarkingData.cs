/*
 * Combines trade identifiers with nullable double quantities, prices and margins; no member
 * computes anything.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class MTFManualMarkingData
	{
		public string FirmID { get; set; }

		public DateTime? TradeDate { get; set; }

		public string Exchange { get; set; }

		public string AccountID { get; set; }

		public string AccountName { get; set; }

		public string BOScrip { get; set; }

		public string SecurityName { get; set; }

		public string BSFlag { get; set; }

		public double? Quantity { get; set; }

		public double? TradePrice { get; set; }

		/// <summary>
		/// AllocateQuantity is not bounded by Quantity here, and PerShareMargin is stored rather
		/// than derived from TotalMargin and Quantity.
		/// </summary>
		public double? AllocateQuantity { get; set; }

		public double? Deposit { get; set; }

		public string Remarks { get; set; }

		public double? TotalMargin { get; set; }

		public double? PerShareMargin { get; set; }

		public double? EligableLimit { get; set; }
	}
}
