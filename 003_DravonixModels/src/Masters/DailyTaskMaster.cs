/*
 * Defines a daily task for a firm: its ID, type, name, scrip, active flag and frequency. All are
 * plain strings with no validation here.
 */
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class DailyTaskMaster
    {
        public string FirmID { get; set; }

        public string TaskID { get; set; }

        public string TaskType { get; set; }

        public string TaskName { get; set; }

        public string Scrip { get; set; }

        public string ActiveFlag { get; set; }

        public string TaskFrequence { get; set; }

    }
}
