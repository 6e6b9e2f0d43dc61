/*
 * Groups payout rows into an upload list and an inquiry list, neither created here.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Services
{
    public class InstantPayoutData
    {
        public List<InstantPayoutUpload> Upload { get; set; }

        public List<InstantPayoutInquery> Inquery { get; set; }
        
    }
}
