/*
 * A log row with backup type and user, nullable start and end dates, data and log file names,
 * status and error text, and update user and IP.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class SystemLogMaster
    {

        public string FirmID { get; set; }

        public string RowID { get; set; }

        public string BackupType { get; set; }

        public string BackupUser { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }

        public string DataFileName { get; set; }

        public string LogFileName { get; set; }

        /// <summary>
        /// DataFileSize is text, so sizes compare as characters, not numbers.
        /// </summary>
        public string DataFileSize { get; set; }

        public string Status { get; set; }

        public string ErrorMessage { get; set; }

        public string ActionType { get; set; }

        public string UpdateBy { get; set; }

        public string UpdateIP { get; set; }

    }
}
