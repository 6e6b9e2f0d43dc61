/*
 * Groups one client's margin detail into lists of balances, several kinds of holdings, MarginBGFDR
 * entries and segment margin breakups.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Financial.Margin
{
    public class MarginClientDetail
    {
        /// <summary>
        /// Every list is null until it is assigned, so a consumer must check each one before
        /// iterating. Five of the lists use MarginHolding and two use MarginSegmentBreakup.
        /// </summary>
        public List<MarginFinancialBalance> finbal { get; set; }
        public List<MarginHolding> benhold { get; set; }
        public List<MarginHolding> dphold { get; set; }
        public List<MarginBGFDR> fdbgr { get; set; }
        public List<MarginSegmentBreakup> margin { get; set; }
        public List<MarginSegmentBreakup> peakmargin { get; set; }
        public List<MarginHolding> plghold { get; set; }
        public List<MarginHolding> pldgrel { get; set; }
        public List<MarginHolding> btst { get; set; }
    }
}
