/*
 * One expiry date per firm, exchange, segment and symbol, identified by RowID; ExpiryDate is
 * nullable.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class SpanNonspreadExpiry
	{
		public string RowID { get; set; }
		public string FirmID { get; set; }
		public string ExchangeID { get; set; }
		public string SegmentID { get; set; }
		public string Symbol { get; set; }
		public DateTime? ExpiryDate { get; set; }
	}
}
