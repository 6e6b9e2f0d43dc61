/*
 * Holds string codes and nullable double quantities, values and price, with no logic.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class ManualTradeLiquidate
	{
		public string FirmID { get; set; }

		public DateTime? TradeDate { get; set; }

		public string AccountID { get; set; }

		public string BOScripCode { get; set; }

		public string BOScripName { get; set; }

		public string BuySellInd { get; set; }

		public double? BODQty { get; set; }

		public double? BODValue { get; set; }

		/// <summary>
		/// LiquidateQty and LiquidateValue are stored independently, and nothing checks them
		/// against BODQty, BODValue or Price.
		/// </summary>
		public double? LiquidateQty { get; set; }

		public double? LiquidateValue { get; set; }

		public string VoucherNo { get; set; }

		public double? Price { get; set; }

		public string RowDetail { get; set; }

		public string Remark { get; set; }

		public string PostingFlag { get; set; }
	}
}
