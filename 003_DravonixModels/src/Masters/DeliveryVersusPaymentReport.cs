/*
 * Extends DravonixRequest with string identifiers and three nullable doubles.
 */
namespace Dravonix.Models.Masters
{
	public class DeliveryVersusPaymentReport : DravonixRequest
	{
		public string Symbol { get; set; }

		public string BuySellInd { get; set; }

		public string TradeNo { get; set; }

		public string TmCode { get; set; }

		public string TmName { get; set; }

		public string OriginalName { get; set; }

		public string OriginalPAN { get; set; }

		public string OriginalUcc { get; set; }

		public string Modifiedname { get; set; }

		public string ModifiedPan { get; set; }

		public string ModifiedUcc { get; set; }

		public double? Qty { get; set; }

		public double? TradePrice { get; set; }

		/// <summary>
		/// TradeValue is a stored field, not derived from Qty and TradePrice, so nothing keeps it
		/// equal to their product.
		/// </summary>
		public double? TradeValue { get; set; }

		public string Remark { get; set; }
	}
}
