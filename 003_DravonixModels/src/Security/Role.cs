/*
 * Pairs a role ID with its name, both as plain strings.
 */
namespace Dravonix.Models.Security
{
    public class Role
    {
        public string RoleID { get; set; }
        public string RoleName { get; set; }
    }
}
