/*
 * Holds a firm's expense code and name as three plain strings, null until set.
 */
using System.Web;


namespace Dravonix.Models.Masters
{
    public class ExpenseMasterHelp
    {
        public string FirmID { get; set; }
        public string ExpenseCode { get; set; }
        public string ExpenseName { get; set; }
    }
}
