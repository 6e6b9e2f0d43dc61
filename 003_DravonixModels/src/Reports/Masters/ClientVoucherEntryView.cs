/*
 * Holds one line of a client's balances per exchange, with both balances kept as strings, not
 * numbers.
 */
namespace Dravonix.Models.Reports.Masters
{
    public class ClientVoucherEntryView
    {
        public string AccountCode { get; set; }

        public string Exchange { get; set; }

        public string FinancialBal { get; set; }

        public string ClearBal { get; set; }
    }
}
