/*
 * Batch export options, all strings: two export switches, batch number, file name, export type,
 * acting and selected user IDs, and software type.
 */
namespace Dravonix.Models.Masters
{
	public class UdiffBatchExportPara
	{

		public string DISBookExport { get; set; }
		public string TrxExport { get; set; }
		public string BatchNo { get; set; }
		public string FileName { get; set; }
		public string ExportType { get; set; }
		public string UserID { get; set; }
		public string SelectedUserID { get; set; }
		public string SoftType { get; set; }
	}
}
