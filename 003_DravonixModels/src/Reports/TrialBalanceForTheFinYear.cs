/*
 * Holds one client row of a trial balance: an opening date with the opening, debit, credit and net
 * figures. Those amounts are strings, so summing or comparing them needs parsing first.
 */
using System;

namespace Dravonix.Models.Reports
{
    public partial class TrialBalanceForTheFinYear
    {
        public string FirmID { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public DateTime? OpeningDate { get; set; }
        public string OpeningCr { get; set; }
        public string DebitTotal { get; set; }
        public string CreditTotal { get; set; }
        public string NetDebit { get; set; }
        public string NetCredit { get; set; }
    }
}
