/*
 * One notification, with a type string and its message text.
 */
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSENotification
    {
        public string type { get; set; }
        public string message { get; set; }
    }
}
