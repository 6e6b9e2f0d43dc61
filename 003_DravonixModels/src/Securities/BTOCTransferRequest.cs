/*
 * Request derived from OrionRequest that adds three optional dates, an exchange, a settlement type
 * and number, and two beneficiary codes; every added member may be left null.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class BTOCTransferRequest : OrionRequest
    {
        public DateTime? HoldingDate { get; set; }
        public DateTime? LedgerAsOn { get; set; }
        public DateTime? RateDate { get; set; }
        public String Exchange { get; set; }
        public string BeneficiaryCode { get; set; }
        public string SettlementType { get; set; }
        public string SettlementNo { get; set; }
        public string TarBeneficiaryCode { get; set; }
    }
}
