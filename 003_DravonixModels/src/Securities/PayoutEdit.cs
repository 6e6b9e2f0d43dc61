/*
 * Bundles client payout rows and pool settlement summaries in two independent lists, both null
 * until assigned.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Securities
{
    public class PayoutEdit
    {
        public List<PayoutDetailEdit> ClientPayout { get; set; }
        public List<PoolSettlementPayoutSummary> PoolPayout { get; set; }
    }
}
