/*
 * Holds one beneficiary depository row: firm, exchange and account, the DP and client ids with
 * their combined form, DP type, CUSA flag, product, pay-in sequence, process and bank code.
 */
using Newtonsoft.Json;
using FluentValidation;

namespace Dravonix.Models.Securities
{
    public class BeneficiaryDetail
    {
        // FirmID | Exchange | AccountID | DPID | ClientID | DPType | CUSAFlag | ProductID | PayinSequence | Process | BankCode | CombineDPIDClientID

        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string AccountID { get; set; }
        public string DPID { get; set; }
        public string ClientID { get; set; }
        public string DPType { get; set; }
        public string CUSAFlag { get; set; }
        public string ProductID { get; set; }
        /// <summary>
        /// PayinSequence is a nullable double, so it may be absent and is not limited to whole
        /// numbers here.
        /// </summary>
        public double? PayinSequence { get; set; }
        public string Process { get; set; }
        public string BankCode { get; set; }
        /// <summary>
        /// CombineDPIDClientID is a field of its own, not computed from DPID and ClientID, so
        /// changing either one does not change it.
        /// </summary>
        public string CombineDPIDClientID { get; set; }

    }
}
