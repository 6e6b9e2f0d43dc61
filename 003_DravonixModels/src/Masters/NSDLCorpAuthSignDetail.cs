/*
 * Holds string identifiers and a status together with two nullable dates.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class NSDLCorpAuthSignDetail
	{
		public string FirmID { get; set; }

		public string RecordType { get; set; }

		public string AccountID { get; set; }

		public string HolderIndicator { get; set; }

		public string SignatoryID { get; set; }

		public string AuthSignID { get; set; }

		public string SignatoryName { get; set; }

		public string ShortName { get; set; }

		public string Status { get; set; }

		/// <summary>
		/// ActiveDate and InactiveDate are unrelated here: either may be null, and no order between
		/// them is enforced.
		/// </summary>
		public DateTime? ActiveDate { get; set; }

		public DateTime? InactiveDate { get; set; }
	}
}
