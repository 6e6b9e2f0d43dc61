/*
 * Holds two slab identifiers, each with its own nullable start date; nothing relates SlabID to
 * SecSlabID or orders the two dates.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class OLEExpMapping
	{
		public string TokenNo { get; set; }

		public string AccType { get; set; }

		public string PanNo { get; set; }

		public string SlabID { get; set; }

		public DateTime? StartDate { get; set; }

		public string SecSlabID { get; set; }

		public DateTime? SecStartDate { get; set; }
	}
}
