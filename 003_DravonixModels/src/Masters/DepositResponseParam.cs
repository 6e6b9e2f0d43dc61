/*
 * Holds four parameters; MDate is nullable, so it may be left out.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class DepositResponseParam
	{
		public string FirmID { get; set; }

		public string ExchangeID { get; set; }

		public string SegmentID { get; set; }

		public DateTime? MDate { get; set; }
	}
}
