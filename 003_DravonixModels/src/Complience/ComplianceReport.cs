/*
 * Carries the data for capital-margin and client-bank supervision reporting: a request type that
 * adds a previous date and a report type to OrionRequest, a container holding three row lists, and
 * a reconciliation row that puts Client and Inhance figures side by side for one firm and trade
 * date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dravonix.Models.Complience
{
    public class CapitalMarginRequest : OrionRequest
    {
        public DateTime? PreviousDate { get; set; }
        public string ReportType { get; set; }
    }

    public class ClientBankEnhanceSupervision
    {
        /// <summary>
        /// Starts every list empty so callers can add rows or iterate without a null check; a
        /// setter can still replace any of them with null.
        /// </summary>
        public ClientBankEnhanceSupervision()
        {
            BANK = new List<ClientBankBalance>();
            CLIENT = new List<ClientInhanceSupervision>();
            RECO = new List<ClientReco>();
        }

        public List<ClientBankBalance> BANK { get; set; }
        public List<ClientInhanceSupervision> CLIENT { get; set; }
        public List<ClientReco> RECO { get; set; }
    }

    public class ClientReco
    {
        public string FirmID { get; set; }
        public double? ClientDr { get; set; }
        public double? InhanceDr { get; set; }
        public double? ClientCr { get; set; }
        public double? InhanceCr { get; set; }
        public double? ClientMgnCr { get; set; }
        public double? InhanceMgnCr { get; set; }
        public double? ClientNonFundingBG { get; set; }
        public double? InhanceNonFundingBG { get; set; }
        public string Flag { get; set; }
        public DateTime? TradeDate { get; set; }
    }

}
