/*
 * Carries three unvalidated string fields, each null by default.
 */
namespace Dravonix.Models.Masters
{
	public class NomineeOpt
	{
		public string FirmID { get; set; }

		public string ClientCode { get; set; }

		public string NomineeOptFlag { get; set; }
	}
}
