/*
 * Wraps the derivative turnover rows and the firm master rows that are returned together for one
 * report.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Trade
{
    public class DerivativeTurnoverBrokerageReport
    {
        public List<DerivativeTurnoverBrokerageData> Data { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
    }
}
