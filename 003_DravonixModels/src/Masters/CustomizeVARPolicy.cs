/*
 * Holds string flags and paired nullable double bounds, ending in a VARPercentage value; no logic
 * is attached.
 */
namespace Dravonix.Models.Masters
{
	public class CustomizeVARPolicy
	{
		public string RowDetail { get; set; }

		public string FirmID { get; set; }

		public string ProductID { get; set; }

		public string TokenID { get; set; }

		public double? SerialNo { get; set; }

		public string NSECategory { get; set; }

		public string NSESeries { get; set; }

		public string BSESeries { get; set; }

		/// <summary>
		/// Each Min/Max pair below is independent, and nothing enforces Min &lt;= Max or that both
		/// are set. A row with RangeImpactMin 10 and RangeImpactMax 5, or with only one bound, is
		/// stored unchanged.
		/// </summary>
		public double? RangeImpactMin { get; set; }

		public double? RangeImpactMax { get; set; }

		public double? MktCapitalMin { get; set; }

		public double? MktCapitalMax { get; set; }

		public double? AvgVolumeMin { get; set; }

		public double? AvgVolumeMax { get; set; }

		public double? AvgValueMin { get; set; }

		public double? AvgValueMax { get; set; }

		public double? PriceBookMin { get; set; }

		public double? PriceBookMax { get; set; }

		public double? DownCircuitMin { get; set; }

		public double? DownCircuitMax { get; set; }

		public string STASM { get; set; }

		public string GSM { get; set; }

		public string LTASM { get; set; }

		public string IBC { get; set; }

		public string ESM { get; set; }

		public double? VARPercentage { get; set; }

		public string FileType { get; set; }
	}
}
