/*
 * Returns the outcome of a process as a status string together with one DataTable and one DataSet.
 */
using Dravonix.Utility;
using System.Data;

namespace Dravonix.Models.Import
{
    public class LoadProcessResponse
    {
        public DataTable tbl { get; set; }
        public string status { get; set; }
        public DataSet ds { get; set; }
    }
}
