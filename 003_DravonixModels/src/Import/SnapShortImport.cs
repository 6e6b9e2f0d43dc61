/*
 * Describes one snapshot file entry of an import by firm, file name, trade date, exchange and
 * segment. Flags such as DeletionFlag and StandardizationFlag are held as strings.
 */
using System;

namespace Dravonix.Models.Import
{
    public class SnapShortImport
    {
        public string FirmID { get; set; }
        public string FileName { get; set; }
        public DateTime? TradeDate { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string SnapType { get; set; }
        public string SnapNo { get; set; }
        public string DeletionFlag { get; set; }
        public string MemberType { get; set; }
        public string StandardizationFlag { get; set; }
        public string FileType { get; set; }
    }
}
