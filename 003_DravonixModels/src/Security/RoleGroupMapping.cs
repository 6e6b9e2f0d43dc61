/*
 * Links one group to one role; both IDs carry Required, so a validator rejects a row where either
 * is missing or empty.
 */
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Security
{
    public class RoleGroupMapping
    {
        [Required]
        public string GroupID { get; set; }
        [Required]
        public string RoleID { get; set; }
    }
}
