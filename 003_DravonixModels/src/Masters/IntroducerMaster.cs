/*
 * A full introducer record per firm: identity and dates, deposit and charge amounts, TDS settings,
 * posting flag and code, account type and a RowID.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class IntroducerMaster
	{
		public string FirmID { get; set; }
		public string IntroducerCode { get; set; }
		public string IntroducerName { get; set; }
		public string IntroducerType { get; set; }
		public DateTime? OpenDate { get; set; }
		public DateTime? ActivationDate { get; set; }
		public double? CommitSecDeposit { get; set; }
		public double? DedMonthSecDeposit { get; set; }
		public double? MinCompanyPart { get; set; }
		public double? TermChgPerId { get; set; }
		public double? FreeTermId { get; set; }
		public double? MinCompanyPartFreeTermChg { get; set; }
		public string TDSCategory { get; set; }
		public string TDSSection { get; set; }
		/// <summary>
		/// TDSPercentage is double? with no range check here, so null means not set rather than
		/// zero percent.
		/// </summary>
		public double? TDSPercentage { get; set; }
		public string PostingFlag { get; set; }
		public string PostingCode { get; set; }
		public string AccountType { get; set; }
		public string RowID { get; set; }
	}
}
