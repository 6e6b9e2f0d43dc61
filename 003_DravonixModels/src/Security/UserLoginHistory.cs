/*
 * Records one login session for a user: login time and IP, and a logout time that stays null while
 * the session is open.
 */
using System;

namespace Dravonix.Models.Security
{
    public class UserLoginHistory
    {
        public String UserID { get; set; }
        public DateTime? LoginDate { get; set; }
        public String LoginIP { get; set; }
        public DateTime? LogoutDate { get; set; }
    }
}
