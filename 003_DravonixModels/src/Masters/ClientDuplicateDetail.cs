/*
 * Holds strings plus one nullable double, TotalCount, so a missing count is null rather than zero.
 */
namespace Dravonix.Models.Masters
{
	public class ClientDuplicateDetail
	{
		public string FirmID { get; set; }

		public string AccountID { get; set; }

		public string PrimaryFlag { get; set; }

		public double? TotalCount { get; set; }

		public string AccountStatus { get; set; }

		public string PANNo { get; set; }

		public string ActiveFlag { get; set; }

		public string RelatedTo { get; set; }

		public string ContactNo { get; set; }

		public string EmailID { get; set; }

		public string BankAccountNo { get; set; }

		/// <summary>
		/// PresentAccountID is a separate string from AccountID, and nothing here links the two.
		/// </summary>
		public string PresentAccountID { get; set; }

		public string AccountType { get; set; }
	}
}
