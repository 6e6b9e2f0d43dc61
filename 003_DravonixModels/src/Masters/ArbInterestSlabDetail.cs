/*
 * Holds one detail row of an interest slab, keyed by firm, slab and expense code. It keeps
 * delivery and margin percentages, a minimum, a fixed margin and update audit fields, all of which
 * may be null.
 */
using System;
using FluentValidation;

namespace Dravonix.Models.Masters
{

    public class ArbInterestSlabDetail
	{
		public string FirmID
		{ get; set; }
		public string SlabID
		{ get; set; }
		public string ExpenceCode
		{ get; set; }
		public double? DeliveryPercentage
		{ get; set; }
		public double? MarginPercentage
		{ get; set; }
		public double? InterestMinimum
		{ get; set; }
		public string UpdateBy
		{ get; set; }
		public DateTime? UpdateDate
		{ get; set; }
		public double? FixMargin
		{ get; set; }
		public ArbInterestSlabDetail()
		{

		}

	}
}
