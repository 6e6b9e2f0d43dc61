/*
 * Defines a row type for one pledged holding of a client and a parameter type that extends
 * OrionRequest with a main date and many string filters; neither has logic, and nothing here links
 * the two.
 */
using System;

namespace Dravonix.Models.Securities
{
    public class CUSPAIntimationClient
    {
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string BOScripCode { get; set; }
        public string SecurityName { get; set; }
        public string ISIN { get; set; }
        public double? QTY { get; set; }
        public DateTime? PledgeDate { get; set; }
        public DateTime? PlegeExpiryDate { get; set; }
        /// <summary>
        /// Close, VAR and the two valuation fields are separate nullable doubles, so a row can
        /// carry a price without a valuation; no figure here is computed from the others.
        /// </summary>
        public double? Close { get; set; }
        public double? VAR { get; set; }
        public double? ValuationBHC { get; set; }
        public double? ValuationAHC { get; set; }
        public string ExchangeUCC { get; set; }
    }

    public class CUSPAIntimationClientPara : OrionRequest
    {
        /// <summary>
        /// MainDate is the only typed filter; every other parameter is a free-form string, so flag
        /// values are not checked by the type.
        /// </summary>
        public DateTime? MainDate { get; set; }
        public string DateType { get; set; }
        public string Product { get; set; }
        public string MovementAccountOnly { get; set; }
        public string BounceMailOnly { get; set; }
        public string FinancialFilter { get; set; }
        public string MainAccountGroup { get; set; }
        public string MainSubAccountGroup { get; set; }
        public string MainSubAccountGroup1 { get; set; }
        public string StatementType { get; set; }
        public string Filter { get; set; }
        public string FilterBranch { get; set; }
        public string PrintSubLedge { get; set; }
        public string CustomLedgerType { get; set; }
        public string ClientAccount { get; set; }
    }
}
