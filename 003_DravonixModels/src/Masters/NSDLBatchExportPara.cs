/*
 * Groups the text parameters for a batch export run as plain settable strings. Each one is null
 * until a caller assigns it, and no value is checked here.
 */
namespace Dravonix.Models.Masters
{ 
    public class NSDLBatchExportPara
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
