/*
 * Holds three strings and a nullable double Amount, which is null when not supplied.
 */
namespace Dravonix.Models.Masters
{
	public class MTFLenderDetail
	{
		public string FirmID { get; set; }

		public string LenderCategory { get; set; }

		public string LenderName { get; set; }

		public double? Amount { get; set; }
	}
}
