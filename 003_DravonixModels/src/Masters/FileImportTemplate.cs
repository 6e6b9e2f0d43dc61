/*
 * Describes one file import setup for a firm, exchange, segment and module: file location, FTP and
 * Splitter settings, and the insert, update and delete switches. Every property is a plain setter
 * with no checks, and the flags are free strings.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace Dravonix.Models.Masters
{
    public class FileImportTemplate
    {
        public string FirmID { get; set; }
        public Nullable<System.DateTime> TradeDate { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string ModuleType { get; set; }
        public string ModuleInd { get; set; }
        public string FilePath { get; set; }
        public string FileName { get; set; }
        /// <summary>
        /// FullFilePath is its own property and is not computed from FilePath and FileName, so
        /// whoever sets them must keep the three consistent.
        /// </summary>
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
        public string SoftType { get; set; }
        public string Splitter { get; set; }
        public string FTPPath { get; set; }
        public string FTPAllow { get; set; }
        public string DownloadStartTime { get; set; }
        /// <summary>
        /// SessionID is a nullable double, so an unset session is null rather than zero.
        /// </summary>
        public Nullable<double> SessionID { get; set; }
        public string StandardizationFlag { get; set; }
        public string UDIFFAllow { get; set; }
        public string RowID { get; set; }
    }
}
