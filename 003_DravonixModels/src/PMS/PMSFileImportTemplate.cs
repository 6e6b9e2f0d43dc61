/*
 * Describes one file import setting for a firm, trade date, exchange and segment. It holds path
 * and name parts, type, and string flags for allow, insert, update, delete and delete-only
 * handling. It also carries FTP and download settings, a nullable SessionID and filler fields.
 */
using System;

namespace Dravonix.Models.PMS
{
    public class PMSFileImportTemplate
    {
        public string FirmID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string ModuleType { get; set; }
        public string ModuleInd { get; set; }
        /// <summary>
        /// FilePath, FileName and FullFilePath are stored separately; this class does not build
        /// FullFilePath from the other two.
        /// </summary>
        public string FilePath { get; set; }
        public string FileName { get; set; }
        public string FullFilePath { get; set; }
        public string FileType { get; set; }
        public string ImportAllow { get; set; }
        public string Setting { get; set; }
        public string Status { get; set; }
        public string DeleteOnly { get; set; }
        public string MemberType { get; set; }
        public string Insert { get; set; }
        public string Update { get; set; }
        public string Delete { get; set; }
        public string Filler1 { get; set; }
        public string Filler2 { get; set; }
        public string ProductID { get; set; }
        public string BuySellFlag { get; set; }
        public string Remarks { get; set; }
        public string SoftType { get; set; }
        public string Splitter { get; set; }
        /// <summary>
        /// Writing set before get makes no difference in C#; these properties behave like the
        /// others.
        /// </summary>
        public string FTPPath { set; get; }
        public string FTPAllow { set; get; }
        public string DownloadStartTime { set; get; }
        public double? SessionID { set; get; }
        public string StandardizationFlag { set; get; }
        public string UDIFFAllow { set; get; }
    }
}
