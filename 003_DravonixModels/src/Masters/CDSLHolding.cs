/*
 * Captures one account's position in one ISIN on a given date. The position is split into current,
 * safe-keep, pledge, locking, land, available, borrow and other quantities, plus pending demat and
 * remat, freeze and liquidity status strings, and a holding value.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLHolding
    {
		public string FirmID
		{ get; set; }
		public DateTime? HoldingDate
		{ get; set; }
		public string AccountID
		{ get; set; }
		public string ISIN
		{ get; set; }
		public double? CurrentQTY
		{ get; set; }
		public double? SafeKeepQty
		{ get; set; }
		public double? PledgeQTY
		{ get; set; }
		/// <summary>
		/// Holding and HoldingValue are stored values; nothing here derives either of them from the
		/// quantities.
		/// </summary>
		public double? Holding
		{ get; set; }
		public double? LockingQTY
		{ get; set; }
		public double? LandQTY
		{ get; set; }
		public double? AvailableQTY
		{ get; set; }
		public double? BorrowQTY
		{ get; set; }
		public double? OtherQTY
		{ get; set; }
		public string FreezeSTS
		{ get; set; }
		public string SettlementID
		{ get; set; }
		public string LiquideSTS
		{ get; set; }
		public string SecurityType
		{ get; set; }
		public double? HoldingValue
		{ get; set; }
		public double? PendingDemat
		{ get; set; }
		public double? PendingRemat
		{ get; set; }
		public CDSLHolding()
		{

		}

	}
}
