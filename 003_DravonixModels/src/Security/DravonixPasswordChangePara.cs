/*
 * Carries a password change for one user, with the old, new and confirmation passwords, plus the
 * password policy to check against.
 */
using System;

namespace Dravonix.Models.Security
{
    public class DravonixPasswordChangePara
    {
        public String UserName { get; set; }
        public String OldPassword { get; set; }
        public String NewPassword { get; set; }
        public String ConfirmPassword { get; set; }
        /// <summary>
        /// The policy values are nullable, so a rule that was never supplied stays null instead of
        /// reading as zero or false.
        /// </summary>
        public int? PasswordMinimumLength { get; set; }
        public bool? PasswordUpperCharacter { get; set; }
        public bool? PasswordLowerCharacter { get; set; }
        public bool? PasswordNumericCharacter { get; set; }
        public bool? PasswordSpecialCharacter { get; set; }

        public int? PasswordExpiryDay { get; set; }

        public bool? UniqueEmailRequired { get; set; }
    }
}
