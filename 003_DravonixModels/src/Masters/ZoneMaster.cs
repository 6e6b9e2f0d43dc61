/*
 * Holds three strings and a nullable OpenDate, all null until assigned.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
	public class ZoneMaster
	{
		public string FirmId { get; set; }

		public string ZoneID { get; set; }

		public string ZoneName { get; set; }

		public DateTime? OpenDate { get; set; }
	}
}
