/*
 * One account row for MTF balance set-off; ledger balances, EOD value, ISIN count and transfer
 * amount are all strings, so any arithmetic needs parsing first.
 */
namespace Dravonix.Models.Masters
{
	public class MTFBalanceDebitSetOff
	{
		public string FirmID { get; set; }
		public string AccountID { get; set; }
		public string AccountName { get; set; }
		public string Branch { get; set; }
		public string LedgerNormal { get; set; }
		public string LedgerMTF { get; set; }
		public string EodValueMTF { get; set; }
		public string NoOfISIN { get; set; }
		public string BalanceTrf { get; set; }
	}
}
