/*
 * Holds string fields plus SignData, a raw byte array that stays null until assigned and has no
 * size limit here.
 */
namespace Dravonix.Models.Masters
{
	public class NSDLRefDescDetail
	{
		public string FirmID { get; set; }

		public string AccountID { get; set; }

		public string HolderIndicator { get; set; }

		public string SignatoyID { get; set; }

		public string ReferenceNo { get; set; }

		public string SignatoryName { get; set; }

		public string SignatoryType { get; set; }

		public string Status { get; set; }

		public byte[] SignData { get; set; }
	}
}
