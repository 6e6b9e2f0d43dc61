/*
 * Pairs a column name with a text flag, both null until set, with no behaviour.
 */
namespace Dravonix.Models.Masters
{
    public class MasterReportExport
    {
        public string ColumnName { get; set; }
        public string Flag { get; set; }
    }
}
