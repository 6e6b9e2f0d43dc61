/*
 * Holds two strings with no validation; either may be null.
 */
namespace Dravonix.Models.Masters
{
	public class BulkBankParam
	{
		public string ifsc { get; set; }

		public string micr { get; set; }
	}
}
