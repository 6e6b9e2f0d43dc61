/*
 * One mapping row giving an introducer code a share of brokerage per firm, exchange, segment,
 * branch, sub-branch, slab and account. Shares, minimums and UpToDec are double?, while
 * RoundTruncFlag, OptionBrokMethod and the other switches are strings whose accepted values are
 * not fixed here.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class IntroBrokerageShareMapping
	{
		public string FirmID { get; set; }
		public string ExchangeID { get; set; }
		public string SegmentID { get; set; }
		public string BranchID { get; set; }
		public string SubBranchID { get; set; }
		public string SlabID { get; set; }
		public string AccountID { get; set; }
		public string IntroCode { get; set; }
		public DateTime? StartDate { get; set; }
		public double? JobbFutShare { get; set; }
		public double? DelvOptShare { get; set; }
		public double? IntroMinShare { get; set; }
		public double? IntroMinOptDelvShare { get; set; }
		public double? UpToDec { get; set; }
		public string RoundTruncFlag { get; set; }
		public string OptionBrokMethod { get; set; }
		public string AccountType { get; set; }
		public string UpdateBy { get; set; }
		public DateTime? UpdateDate { get; set; }
		public string Delete { get; set; }

		/// <summary>
		/// IntroLevel is numeric but ParentIntro is a free string; nothing here checks ParentIntro
		/// against an existing IntroCode.
		/// </summary>
		public double? IntroLevel { get; set; }
		public string AlwaysCharge { get; set; }
		public string BrokCalcOn { get; set; }
		public string BrokAdjOn { get; set; }
		public string ParentIntro { get; set; }
		public string DayMinimumBrokSharing { get; set; }
	}
}
