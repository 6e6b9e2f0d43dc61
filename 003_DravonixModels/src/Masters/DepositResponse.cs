/*
 * MDate is the only typed field here (nullable DateTime); every other value, including CashDeposit
 * and ImportDate, is a string.
 */
namespace Dravonix.Models.Masters
{
	public class DepositResponse
	{
		public string FirmID { get; set; }

		public string ExchangeID { get; set; }

		public string SegmentID { get; set; }

		public System.DateTime? MDate { get; set; }

		public string SegmentIndicator { get; set; }

		public string CMID { get; set; }

		public string TMID { get; set; }

		public string CPID { get; set; }

		public string UCICode { get; set; }

		public string AccountID { get; set; }

		/// <summary>
		/// CashDeposit is text, so any arithmetic needs parsing first, and ImportDate likewise
		/// needs parsing before it can be compared as a date.
		/// </summary>
		public string CashDeposit { get; set; }

		public string AmountType { get; set; }

		public string BatchNo { get; set; }

		public string ImportDate { get; set; }

		public string FileType { get; set; }

		public string BatchExtension { get; set; }

		public string UpwardDownward { get; set; }

		public string Status { get; set; }
	}
}
