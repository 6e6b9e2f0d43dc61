/*
 * Holds a firm ID, a file type and a nullable file date, which together make one import log entry.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLImportLog
    {
        public string FirmID { get; set; }
        public DateTime? FileDate { get; set; }
        public string FileType { get; set; }
        public CDSLImportLog()
        {

        }
    }
}
