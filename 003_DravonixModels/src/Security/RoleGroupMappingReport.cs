/*
 * One row linking a role to a group, with a Selection flag marking whether that pairing is chosen.
 */
using System;

namespace Dravonix.Models.Security
{
    public class RoleGroupMappingReport
    {
        public String GroupID { get; set; }
        public String GroupName { get; set; }
        public String RoleID { get; set; }
        public String RoleName { get; set; }
        public bool Selection { get; set; }
    }
}
