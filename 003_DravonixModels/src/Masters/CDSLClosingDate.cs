/*
 * Pairs string keys with a nullable RateDate and a nullable double Rate.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class CDSLClosingDate
	{
		public string FirmID { get; set; }

		public DateTime? RateDate { get; set; }

		public string ISIN { get; set; }

		public string SecurityName { get; set; }

		public double? Rate { get; set; }
	}
}
