/*
 * Flat report row giving a scrip and its weightage alongside a firm's ProductID, with RowID kept
 * as a string.
 */
namespace Dravonix.Models.Masters
{
    public class PMProductReport
    {
        public string FirmID { get; set; }
        public string ProductID { get; set; }
        public string ScripCode { get; set; }
        public string ProductName { get; set; }
        public string Weightage { get; set; }
        public string ScripName { get; set; }
        public string RowID { get; set; }
    }
}
