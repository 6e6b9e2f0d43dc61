/*
 * Extends DravonixRequest with one nullable AsOnDate, which is null when left out.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class SegmentWiseDebtorsCreditorsListRequest : DravonixRequest
	{
		public DateTime? AsOnDate { get; set; }
	}
}
