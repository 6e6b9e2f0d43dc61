/*
 * Holds strings, nullable double rates and a nullable UpdateDate; no logic is attached.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
	public class PMSInterestSlabDetail
	{
		public string FirmID { get; set; }

		public string SlabID { get; set; }

		public string ExpenceCode { get; set; }

		/// <summary>
		/// DebitPer and CreditPer have no range check here.
		/// </summary>
		public double? DebitPer { get; set; }

		public double? CreditPer { get; set; }

		public double? InterestMinimum { get; set; }

		public string ProductID { get; set; }

		public string UpdateBy { get; set; }

		public DateTime? UpdateDate { get; set; }
	}
}
