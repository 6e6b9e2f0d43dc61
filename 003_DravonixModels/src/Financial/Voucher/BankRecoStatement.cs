/*
 * Groups the result sets of a bank reconciliation report into seven lists, one per row type. Each
 * list starts null rather than empty, so readers must null-check it before iterating.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Financial.Voucher
{
    public class BankRecoStatement
    {
        public List<OutBookBankClosingBalance> OurBookBankCloseBalance { set; get; }
        /// <summary>
        /// From here down the property names start in lowercase, unlike OurBookBankCloseBalance.
        /// Code that reads these properties by name must match that case.
        /// </summary>
        public List<ChequeIssueNotInBank> chequeIssueNotInBank { set; get; }
        public List<ChequeDepositNotInBank> chequeDepositNotInBank { set; get; }
        public List<ChequeCreditedNotInOutBook> chequeCreditedNotInOutBook { set; get; }
        public List<ChequeDebitedNotInOutBook> chequeDebitedNotInOutBook { set; get; }
        public List<PendingBankBook> pendingBankBook { set; get; }
        public List<PendingOurBook> pendingOurBook { set; get; }
    }
}
