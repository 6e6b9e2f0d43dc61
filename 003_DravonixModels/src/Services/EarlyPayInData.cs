/*
 * Groups early pay-in detail rows into an upload list and an inquiry list.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Services
{
    public class EarlyPayInData
    {
        public List<Dravonix.Models.EarlyPayIn.InstaEPayInDetail> Upload { get; set; }

        public List<Dravonix.Models.EarlyPayIn.InstaEPayInDetail> Inquiry { get; set; }
    }
}
