/*
 * Status, reason and the NCB series list, named data in lower case.
 */
using System.Collections.Generic;
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSENCBMasterResponse
    {
        public string status { get; set; }
        public string reason { get; set; }
        public List<NSENCBMaster> data { get; set; }
    }
}
