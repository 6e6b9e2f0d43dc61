/*
 * Holds three string fields with no logic; all start null.
 */
namespace Dravonix.Models.Masters
{
	public class CDSLPincodeMaster
	{
		public string PINCode { get; set; }

		public string District { get; set; }

		public string StateID { get; set; }
	}
}
