/*
 * Two data classes for scanned pages. NSDLDISImageData carries just the serial, name, bytes, token
 * and rescan reason. NSDLDISImage carries a full page record with paging, maker and checker
 * stamps, export batch, error codes and a second image. Neither has logic, and nothing here copies
 * values from one to the other.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLDISImageData
    {
        public double? SerialNo { get; set; }
        public string ImageName { get; set; }
        /// <summary>
        /// Holds the array reference, not a copy, so later edits to that array show through this
        /// property.
        /// </summary>
        public byte[] ImageData { get; set; }
        public string TokenNo { get; set; }
        public string ReScanReason { get; set; }
    }

    public class NSDLDISImage
    {
        public string FirmID { get; set; }
        public string TokenNo { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string BookType { get; set; }
        public string Prefix { get; set; }
        public string DISNo { get; set; }
        public double? SerialNo { get; set; }
        public byte[] ImageData { get; set; }
        public double? PageNo { get; set; }
        public DateTime? RecivedDate { get; set; }
        public string ImageName { get; set; }
        public double? FileSize { get; set; }
        public string Maker { get; set; }
        public DateTime? MakerDate { get; set; }
        public string DPDISNo { get; set; }
        public string Checker { get; set; }
        public DateTime? CheckerDate { get; set; }
        public string ExportID { get; set; }
        public DateTime? Exportdate { get; set; }
        public string BatchNo { get; set; }
        public string VerifyFlag { get; set; }
        public string RowDetail { get; set; }
        public string ARFlag { get; set; }
        public string ErrorCode1 { get; set; }
        public string ErrorCode2 { get; set; }
        public string ErrorCode3 { get; set; }
        public byte[] DPImage { get; set; }
        public string DPImageName { get; set; }
        public string DPSequenceNo { get; set; }
        /// <summary>
        /// A plain string on both classes; nothing here makes the two values agree.
        /// </summary>
        public string ReScanReason { get; set; }
    }
}
