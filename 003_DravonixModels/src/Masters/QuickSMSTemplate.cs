/*
 * Extends SMSTemplate with a single RequestID string, null by default.
 */
namespace Dravonix.Models.Masters
{
	public class QuickSMSTemplate : SMSTemplate
	{
		public string RequestID { get; set; }
	}
}
