/*
 * One image row for export, with its file name, bytes and rescan reason.
 */
namespace Dravonix.Models.Masters
{
    public class NSDLDISImageExportData
    {
        public string FirmID { get; set; }
        public double? SerialNo { get; set; }
        public string DPID { get; set; }
        public string AccountID { get; set; }
        public string DISNo { get; set; }
        public string FileName { get; set; }
        public byte[] ImageData { get; set; }
        /// <summary>
        /// Non-nullable, so an unset batch number reads as 0 rather than null.
        /// </summary>
        public double BatchNo { get; set; }
        public string ReScanReason { get; set; }
    }
}
