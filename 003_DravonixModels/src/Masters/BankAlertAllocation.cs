/*
 * Flat data carrier with no logic: identifiers and flags are strings, amounts are nullable doubles
 * and timestamps are nullable DateTime values. No property has an initializer and every one is
 * nullable, so a new instance starts with all fields null. Code that reads the amounts must handle
 * null before doing arithmetic.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class BankAlertAllocation
	{
		public string FirmID { get; set; }

		public string RecordType { get; set; }

		public string TrxnType { get; set; }

		public DateTime? EDate { get; set; }

		public string PANCM { get; set; }

		public string CPCode { get; set; }

		public string CPPAN { get; set; }

		public string ClientPAN { get; set; }

		public string AccountID { get; set; }

		public string UCICode { get; set; }

		public string AccountType { get; set; }

		public string SegmentID { get; set; }

		public string SegmentIndicator { get; set; }

		public string TMPAN { get; set; }

		/// <summary>
		/// Margins and the other double? amounts below have no range check here, so negative, zero
		/// or null values pass through unchanged.
		/// </summary>
		public double? Margins { get; set; }

		public string CMID { get; set; }

		public string TMID { get; set; }

		public double? CashWithOther { get; set; }

		public double? ExchangeRepledge { get; set; }

		public double? NewMargin { get; set; }

		public double? ClearBalance { get; set; }

		public double? CashAllocated { get; set; }

		public double? PremiumCash { get; set; }

		public double? CashWithPro { get; set; }

		public double? Short { get; set; }

		public double? CashWithTM { get; set; }

		public string ExportEligable { get; set; }

		public double? MarginAfterRep { get; set; }

		public string ProTM { get; set; }

		public double? ChangeBalance { get; set; }

		public double? UpdateBalance { get; set; }

		public string Action { get; set; }

		public double? EPNCredit { get; set; }

		public double? ExcessPledge { get; set; }

		public double? CAPObligationCredit { get; set; }

		/// <summary>
		/// CreadteDate and UploadDate are independent nullable stamps, and nothing here sets either
		/// one.
		/// </summary>
		public DateTime? CreadteDate { get; set; }

		public string CreateBy { get; set; }

		public string UploadFlag { get; set; }

		public DateTime? UploadDate { get; set; }

		public string UploadBy { get; set; }

		public string MsgCode { get; set; }

		public string MsgStatus { get; set; }

		public string RecStatus { get; set; }

		public string AlertToken { get; set; }
	}
}
