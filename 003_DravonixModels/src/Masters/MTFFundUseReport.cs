/*
 * Total and used fund per trade date and lender; both are double?, so a remaining figure needs
 * null handling.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class MTFFundUseReport
	{
		public string FirmID { get; set; }
		public DateTime? TradeDate { get; set; }
		public string LenderCategory { get; set; }
		public string LenderName { get; set; }
		public double? TotalFund { get; set; }
		public double? UsedFund { get; set; }

	}
}
