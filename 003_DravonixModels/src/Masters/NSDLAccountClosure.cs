/*
 * One account closure row that holds identity (PAN, date of birth, BOID), branch, RM and family
 * grouping, and classification and product. It also carries FreezeSuspFlag, holding text and the
 * closure request with its reasons.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class NSDLAccountClosure
	{
		public string FirmID { get; set; }
		public string AccountID { get; set; }
		public string AccountName { get; set; }
		public string PANNo { get; set; }
		public DateTime? DateOfBirth { get; set; }
		public string Status { get; set; }
		public DateTime? OpenDate { get; set; }

		public DateTime? ClosureDate { get; set; }
		public string BranchID { get; set; }
		public string SubBranchID { get; set; }
		public string RMTLID { get; set; }
		public string FamilyID { get; set; }
		public string Category { get; set; }
		public string Type { get; set; }
		public string SubType { get; set; }
		public string ProductCode { get; set; }
		public string FatherName { get; set; }
		public string Occupation { get; set; }
		public string FreezeSuspFlag { get; set; }
		public string BOID { get; set; }
		public DateTime? RequestDate { get; set; }
		/// <summary>
		/// AccountClosureReason, ClosureReason and ClosureRemark are three independent strings;
		/// nothing here derives one from another.
		/// </summary>
		public string AccountClosureReason { get; set; }
		public string ClosureRemark { get; set; }
		public string ClosureReason { get; set; }
		public string ReasonForDelay { get; set; }
		public string Holding { get; set; }

	}
}
