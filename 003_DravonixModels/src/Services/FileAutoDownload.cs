/*
 * Describes one file to fetch automatically for a trade date: exchange, segment, module and file
 * type, where to save it, how to reach the source (protocol, base URL, credentials, member ID,
 * port, NSE source directory and data source), and the download flag, status, timing, failure
 * count, settings, sequence and automation ID.
 */
using System;


namespace Dravonix.Models.Services
{
    public class FileAutoDownload
    {
        public String FirmID                    { get; set; }
        public DateTime? TradeDate              { get; set; }
        public String Exchange                  { get; set; }
        public string Segment                   { get; set; }
        public string ModuleType                { get; set; }
        public string ModuleInd                 { get; set; }
        public string FileType                  { get; set; }
        public String MemberType                { get; set; }
        public string FileName                  { get; set; }
        public string FilePath                  { get; set; }
        public string FileID                    { get; set; }
        public string DownloadFlag              { get; set; }
        public DateTime? DownloadDate           { get; set; }
        public string ProtocolType              { get; set; }
        public string BaseURL                   { get; set; }
        public string UserName                  { get; set; }
        public string UserPassword              { get; set; }
        public string MemberID                  { get; set; }
        /// <summary>
        /// Port is a nullable double; null means no port was given, and a caller that needs an
        /// integer port has to convert it.
        /// </summary>
        public double? Port                     { get; set; }
        public string NSESourceDirectory        { get; set; }
        public string DataSource                { get; set; }
        public string DataSourceIdentifier      { get; set; }
        public DateTime? StartDate              { get; set; }
        public string DownloadStatus            { get; set; }
        /// <summary>
        /// FailedCount and SequenceNo are plain Int32, so a new instance holds zero in each rather
        /// than null.
        /// </summary>
        public Int32 FailedCount                { get; set; }        
        public string Settings                  { get; set; }
        public Int32 SequenceNo                 { get; set; }
        public string AutomationId              { get; set; }
        public string BackOfficeFileName        { get; set; }
    }
}
