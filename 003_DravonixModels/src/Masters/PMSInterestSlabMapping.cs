/*
 * StartDate and UpdateDate are non-nullable DateTime values, unlike the nullable doubles beside
 * them.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
	public class PMSInterestSlabMapping
	{
		public string FirmID { get; set; }

		public string ExpenseCode { get; set; }

		public string SlabID { get; set; }

		public string AccountType { get; set; }

		public string AccountID { get; set; }

		/// <summary>
		/// An unset StartDate or UpdateDate reads as DateTime.MinValue, not null, so "not set"
		/// cannot be told apart from that value.
		/// </summary>
		public DateTime StartDate { get; set; }

		public string InterestType { get; set; }

		public string UpdateBy { get; set; }

		public DateTime UpdateDate { get; set; }

		public double? GraceDays { get; set; }

		public double? InterestBrokSkip { get; set; }

		public string CreditPosting { get; set; }

		public string ProductID { get; set; }
	}
}
