/*
 * Holds three string fields as one row, with no logic attached.
 */
namespace Dravonix.Models.Masters
{
	public class ImportFileSettlementDetail
	{
		public string FirmID { get; set; }

		public string SettlementType { get; set; }

		public string SettlementNo { get; set; }
	}
}
