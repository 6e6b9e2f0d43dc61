/*
 * Groups equity, derivative and SLB brokerage slab rows with a client list in one object; no list
 * is created here, so an unset one stays null.
 */
using Dravonix.Models.Masters;
using Dravonix.Models.Reports.Masters;
using System.Collections.Generic;

namespace Dravonix.Models.Reports
{
    public class WebBrokerageReport
    {
        public List<BrokerageSlabDetail> EquityBrok { get; set; }
        public List<FOBrokerageSlabDetail> DerivativeBrok { get; set; }
        public List<BrokerageSlabDetail> SLBBrok { get; set; }
        public List<ClientMasterHelp> Client { get; set; }
    }
}
