/*
 * Holds the same four fields as ConversionRate plus a Delete string carried with the row.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class CurrencyRate
	{
		public string FirmID { get; set; }
		public DateTime? CurrDate { get; set; }

		public string CurrType { get; set; }

		public double? CurrRate { get; set; }
		public string Delete { get; set; }
	}
}
