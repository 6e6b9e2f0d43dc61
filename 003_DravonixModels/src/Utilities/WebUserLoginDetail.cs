/*
 * Tracks one user's logins: last login and logout times, lock release time and last login hit, all
 * nullable. FailedAttempt is a plain int that starts at zero.
 */
using System;

namespace Dravonix.Models.Utilities
{
    public class WebUserLoginDetail
    {
        public string UserName { get; set; }
        public DateTime? LastLoginTime { get; set; }
        public DateTime? LogoutTime { get; set; }
        public int FailedAttempt { get; set; }
        public DateTime? LockReleaseTime { get; set; }
        public DateTime? LastLoginHit { get; set; }
    }
}
