/*
 * Describes one task for a firm by ID, type, name and status. ScripCount is kept as a string.
 */
namespace Dravonix.Models.Masters
{
    public class DailyTaskDetail
    {
        public string FirmID { get; set; }
        public string TaskID { get; set; }
        public string TaskType { get; set; }
        public string TaskName { get; set; }
        public string ScripCount { get; set; }
        public string TaskStatus { get; set; }
    }
}
