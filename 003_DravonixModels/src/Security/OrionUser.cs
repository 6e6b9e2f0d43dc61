/*
 * Holds a user account, with validation attributes on the core fields plus login, lock and
 * grouping data; the attributes take effect only where a validator reads them.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Security
{
    public class OrionUser
    {
        /// <summary>
        /// Attributes apply to the next declaration regardless of the blank line, so UserName is
        /// required and limited to 50 characters.
        /// </summary>
        [Required]
        [Display(Name = "User Name")]
        [MaxLength(50)]

        public string UserName { get; set; }

        [Required]
        [Display(Name = "User Full Name")]
        [MaxLength(50)]
        public string UserFullName { get; set; }

        [Display(Name = "Password")]
        [Required]
        public string Password { get; set; }

        [Display(Name = "Email ID")]
        public string Email { get; set; }

        [Display(Name = "Mobile No")]
        public string MobileNo { get; set; }

        [Display(Name = "User Type")]
        public DravonixUserType UserType { get; set; }

        /// <summary>
        /// A bool is never null, so Locked always holds a value, false by default.
        /// </summary>
        [Display(Name = "Locked")]
        [Required]
        public bool Locked { get; set; }

        /// <summary>
        /// CreationDate is a non-nullable DateTime, so an unset value is DateTime.MinValue rather
        /// than null.
        /// </summary>
        [Display(Name = "Creation Date")]
        public DateTime CreationDate { get; set; }

        public DateTime? PasswordChangeDate { get; set; }

        public string RoleGroup { get; set; }
        public string Status { get; set; }
        public string Error { get; set; }
        public string LastLoginSystem { get; set; }
        public DateTime? LockTillDate { get; set; }
        public DateTime? LastLoginDate { get; set; }
        public string ClientType { get; set; }
        public string LastLoginIP { get; set; }
        public string GroupName { get; set; }
        public string EntityID { get; set; }
        public string EntityType { get; set; }
        public string LockDays { get; set; }
    }
}
