/*
 * Extends SMSAPIMaster with one nullable double Status, null by default.
 */
namespace Dravonix.Models.Masters
{
	public class QuickSMSAPIMaster : SMSAPIMaster
	{
		public double? Status { get; set; }
	}
}
