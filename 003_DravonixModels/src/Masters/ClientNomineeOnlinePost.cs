/*
 * Bundles a client code, a nominee option flag and a list of NomineeOnline entries. The list stays
 * null until it is assigned.
 */
using System.Collections.Generic;
using Dravonix.Models.ClientMasterOnline;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class ClientNomineeOnlinePost
    {
        public List<NomineeOnline> NomineeDetail { get; set; }
        public string NomineeOptFlag { get; set; }
        public string ClientCode { get; set; }
    }
}
