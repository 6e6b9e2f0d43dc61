/*
 * Records one numbered billing cycle of a firm: its date range, bill and due dates, and two status
 * strings. Any of these values may be null.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLBillingCycle
    {
		public string FirmID
		{ get; set; }
		public double? CycleNo
		{ get; set; }
		public DateTime? FromDate
		{ get; set; }
		public DateTime? ToDate
		{ get; set; }
		public DateTime? BillDate
		{ get; set; }
		public DateTime? DueDate
		{ get; set; }
		public string PostFlag
		{ get; set; }
		public string OrionAction
		{ get; set; }
		public CDSLBillingCycle()
		{

		}

	}
}
