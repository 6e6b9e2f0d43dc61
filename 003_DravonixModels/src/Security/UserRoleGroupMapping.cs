/*
 * One row linking a user in a firm to a role group, with a Selection flag marking whether the link
 * is chosen.
 */
using System;

namespace Dravonix.Models.Security
{
    public class UserRoleGroupMapping
    {
        public String FirmID { get; set; }
        public String UserID { get; set; }
        public String GroupID { get; set; }
        public String GroupName { get; set; }
        public bool Selection { get; set; }
    }
}
