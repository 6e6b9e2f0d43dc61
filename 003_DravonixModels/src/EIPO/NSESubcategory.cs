/*
 * Limits and options for one subcategory: value bounds, UPI cap, cutoff and UPI permissions,
 * discount, maximum price and caCode. All of them are strings, so flags and amounts need parsing
 * before use.
 */
using System.Web;

namespace Dravonix.Models.EIPO
{
    public class NSESubcategory
    {
		public string subCatCode { get; set; }
		public string minValue { get; set; }
		public string maxUpiLimit { get; set; }
		public string allowCutOff { get; set; }
		public string allowUpi { get; set; }
		public string maxValue { get; set; }
		public string discountPrice { get; set; }
		public string discountType { get; set; }
		public string maxPrice { get; set; }
		public string caCode { get; set; }
    }
}
