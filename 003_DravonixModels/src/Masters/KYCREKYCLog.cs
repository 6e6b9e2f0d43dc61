/*
 * Holds string fields and one nullable CreationDate; DeleteFlag is plain text with no fixed set of
 * values here.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class KYCREKYCLog
	{
		public string FirmID { get; set; }

		public string TokenNo { get; set; }

		public string ResponseID { get; set; }

		public DateTime? CreationDate { get; set; }

		public string Remark { get; set; }

		public string RequestType { get; set; }

		public string DeleteFlag { get; set; }
	}
}
