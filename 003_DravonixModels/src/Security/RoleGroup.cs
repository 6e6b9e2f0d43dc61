/*
 * Pairs a group ID with its name, both as plain strings.
 */
namespace Dravonix.Models.Security
{
    public class RoleGroup
    {
        public string GroupID { get; set; }
        public string GroupName { get; set; }
    }
}
