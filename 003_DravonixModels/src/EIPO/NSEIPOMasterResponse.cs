/*
 * Status and reason of an NSE issue-master fetch, with the issues in Data.
 */
using System.Collections.Generic;
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSEIPOMasterResponse
    {
        public string status { get; set; }
        public string reason { get; set; }
        public List<NSEIPOMaster> Data { get; set; }
    }
}
