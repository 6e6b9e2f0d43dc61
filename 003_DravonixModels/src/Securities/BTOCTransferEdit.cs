/*
 * Bundles transfer rows and policy rows in two independent lists, both null until assigned.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Securities
{
    public class BTOCTransferEdit
    {
        public List<BTOCTransferDetailEdit> ClientPayout { get; set; }
        public List<BTOCTransferPolicyParameter> PolicyParam { get; set; }
    }
}
