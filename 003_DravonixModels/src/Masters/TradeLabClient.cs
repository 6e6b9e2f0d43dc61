/*
 * Holds a single lower-case client_id string property, null until assigned.
 */
namespace Dravonix.Models.Masters
{
	public class TradeLabClient
	{
		public string client_id { get; set; }
	}
}
