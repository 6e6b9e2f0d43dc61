/*
 * Wraps one TradeLabClient in data, alongside message and status strings.
 */
namespace Dravonix.Models.Masters
{
	public class TradeLabClientMaster
	{
		public TradeLabClient data { get; set; }

		public string message { get; set; }

		public string status { get; set; }
	}
}
