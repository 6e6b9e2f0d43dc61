/*
 * Run options: firm, nullable trade date, exchange and segment, together with file type, file
 * name, posting type and a string DeletionFlag.
 */
using System;

namespace Dravonix.Models.Process
{
    public class BondPayingParameter
    {
        public string FirmID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string ExchangeID { get; set; }
        public string SegmentID { get; set; }
        public string FileType { get; set; }
        public string PostingType { get; set; }
        public string DeletionFlag { get; set; }
        public string FileName { get; set; }
    }
}
