/*
 * Holds one user's role row: user type, role ID, user name and an enable flag, all as text.
 */
namespace Dravonix.Models.Security
{
    public class AllClientRole
    {
        public string UserType { get; set; }
        public string RoleID { get; set; }
        public string UserName { get; set; }

        public string EnableFlag { get; set; }
    }
}
