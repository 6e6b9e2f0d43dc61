/*
 * One report row pairing a user and user type with a role ID and a text flag.
 */
namespace Dravonix.Models.Security
{
    public class AllClientRoleReport
    {
        public string UserType { get; set; }
        public string UserName { get; set; }
        public string RoleID { get; set; }
        public string Flag { get; set; }
    }
}
