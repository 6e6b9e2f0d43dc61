/*
 * Describes one file to import for a firm, trade date, exchange and segment, with its module and
 * file type, source location, settings and place in a sequence.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ImportFile
    {
        public string FirmID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string ModuleType { get; set; }
        public string ModuleInd { get; set; }
        public string FileType { get; set; }
        public string MemberType { get; set; }
        public string FileName { get; set; }
        public string FTPPath { get; set; }
        public DateTime? StartDate { get; set; }
        public string NSESourceDirectory { get; set; }
        public string DataSource { get; set; }
        public string DataSourceIdentifier { get; set; }
        public string Settings { get; set; }
        /// <summary>
        /// SequenceNo is a non-nullable int, so an unset value reads as 0 rather than null.
        /// </summary>
        public int SequenceNo { get; set; }
        public string AutomationId { get; set; }
    }
}
