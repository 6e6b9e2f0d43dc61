/*
 * Describes one activity log entry with data annotation rules. UserId and LogMessage are required,
 * and MaxLength limits UserId to 50, IpAddress and ApplicationName to 100, and LogMessage to 500
 * characters. The class is internal, so only its own assembly can use it.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Common.Masters
{
    internal class ActivityLog
    {
        [Required]
        [Display(Name = "User ID")]
        [MaxLength(50)]
        public string UserId { get; set; }

        [Display(Name = "Ip Address")]
        [MaxLength(100)]
        public string IpAddress { get; set; }

        [Display(Name = "Application Name")]
        [MaxLength(100)]
        public string ApplicationName { get; set; }

        [Display(Name = "Log Date")]
        public DateTime LogDate { get; set; }

        [Required]
        [Display(Name = "Log Message")]
        [MaxLength(500)]
        public string LogMessage { get; set; }
    }
}
