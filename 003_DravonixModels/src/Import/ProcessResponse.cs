/*
 * Returns the outcome of a process as a status string and one DataTable, with no DataSet.
 */
using System.Data;

namespace Dravonix.Models.Import
{
    public class ProcessResponse
    {
        public DataTable tbl { get; set; }
        public string status { get; set; }
    }
}
