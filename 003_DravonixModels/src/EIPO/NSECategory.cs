/*
 * An NSE category code with its start and end times, both held as strings.
 */
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSECategory
    {
		public string code { get; set; }
		public string startTime { get; set; }
		public string endTime { get; set; }
	}
}
