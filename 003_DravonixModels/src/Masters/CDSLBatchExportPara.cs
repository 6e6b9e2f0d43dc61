/*
 * Bundles the string parameters of one batch export request, such as batch number, file name,
 * export type and selected user, so they travel as one object.
 */
namespace Dravonix.Models.Masters
{
    public class CDSLBatchExportPara
    {
        public string DISBookExport
        { get; set; }
        public string TrxExport
        { get; set; }
        public string BatchNo
        { get; set; }
        public string FileName
        { get; set; }
        public string ExportType
        { get; set; }
        public string SelectedUserID
        { get; set; }
        public string SoftType
        { get; set; }
        public CDSLBatchExportPara()
        {

        }

    }
}
