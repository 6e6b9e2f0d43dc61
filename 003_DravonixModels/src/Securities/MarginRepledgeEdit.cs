/*
 * Bundles the editable repledge rows with a list of policy parameters; both lists start null until
 * assigned.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Securities
{
    public class MarginRepledgeEdit
    {
        public List<MarginRepledgeDetailEdit> ClientPayout { get; set; }
        public List<BTOCTransferPolicyParameter> PolicyParam { get; set; }
    }
}
