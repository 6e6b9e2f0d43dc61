/*
 * Describes one stored file for an account: its name, ID, nullable file date and a text flag.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class ContractNoteData
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public Nullable<System.DateTime> FileDate { get; set; }
        public string FileName { get; set; }
        public string FileID { get; set; }
        public string Flag { get; set; }
    }
}
