/*
 * A series code with its description.
 */
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSESeries
    {
        public string code { get; set; }
        public string desc { get; set; }
    }
}
