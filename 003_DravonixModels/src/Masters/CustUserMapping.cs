/*
 * Links one user to one account and account type within a firm, so each further account needs
 * another row.
 */
namespace Dravonix.Models.Masters
{
    public class CustUserMapping
    {
        public string FirmID { get; set; }
        public string UserID { get; set; }
        public string AccountID { get; set; }
        public string AccountType { get; set; }
        public string UserName { get; set; }
        public string UserFullName { get; set; }

    }
}
