/*
 * A status plus the list of notifications returned.
 */
using System.Collections.Generic;
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSENotificationResponse
    {
        public string status { get; set; }
        public List<NSENotification> notifications { get; set; }
    }
}
