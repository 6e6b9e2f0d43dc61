/*
 * A single image row for export, with its file name and raw bytes.
 */
namespace Dravonix.Models.Masters
{
    public class CDSLDISImageExportData
    {
        public string FirmID { get; set; }
        public double? SerialNo { get; set; }
        public string DPID { get; set; }
        public string AccountID { get; set; }
        public string DISNo { get; set; }
        public string FileName { get; set; }
        public byte[] ImageData { get; set; }
        /// <summary>
        /// A non-nullable double, so an unset batch number reads as 0, not null.
        /// </summary>
        public double BatchNo { get; set; }
    }
}
