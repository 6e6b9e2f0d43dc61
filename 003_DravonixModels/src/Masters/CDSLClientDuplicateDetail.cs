/*
 * Holds three strings and a nullable LastTradeDate, all null until assigned.
 */
using System;

namespace Dravonix.Models.Masters
{
	public class CDSLClientDuplicateDetail
	{
		public string FirmID { get; set; }

		public string AccountID { get; set; }

		public string Detail { get; set; }

		public DateTime? LastTradeDate { get; set; }
	}
}
