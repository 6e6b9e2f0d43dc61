/*
 * Pairs the equity turnover rows with the firm master rows for one report.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Trade
{
    public class EquityTurnoverBrokerageReport
    {
        public List<EquityTurnoverBrokerageData> Data { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
    }
}
