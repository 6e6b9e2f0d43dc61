/*
 * Two identical three-field shapes (firm, expense code and name) for NSDL and CDSL. Each is a
 * subset of the matching expense master's members.
 */
namespace Dravonix.Models.Masters
{
    public class NSDLExpenseMasterHelp
    {
        public string FirmID { get; set; }

        public string ExpenseCode { get; set; }

        public string ExpenseName { get; set; }
    }

    public class CDSLExpenseMasterHelp
    {
        public string FirmID { get; set; }

        public string ExpenseCode { get; set; }

        public string ExpenseName { get; set; }
    }
}
