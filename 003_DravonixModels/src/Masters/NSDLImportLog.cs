/*
 * Records a firm, an optional file date and a file type as three plain properties.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLImportLog
    {
        public string FirmID { get; set; }
        public Nullable<DateTime> FileDate { get; set; }
        public string FileType { get; set; }
    }
}
