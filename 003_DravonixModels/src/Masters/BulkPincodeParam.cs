/*
 * Wraps a single string with no validation; it may be null.
 */
namespace Dravonix.Models.Masters
{
	public class BulkPincodeParam
	{
		public string Pincode { get; set; }
	}
}
