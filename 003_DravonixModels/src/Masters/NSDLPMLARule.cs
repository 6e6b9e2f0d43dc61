/*
 * Declares two rule shapes with identical properties but no shared base. Code that handles both
 * must treat them as distinct types or copy them field by field.
 */
namespace Dravonix.Models.Masters
{
    public class NSDLPMLARule
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string ProductID { get; set; }
        public string RuleID { get; set; }
        public string ApplyFlag { get; set; }
        /// <summary>
        /// QTY, Value, Multiplier and Days are nullable doubles, so an unset one is null, not zero.
        /// </summary>
        public double? QTY { get; set; }
        public double? Value { get; set; }
        public double? Multiplier { get; set; }
        public double? Days { get; set; }
        public string RuleDescription { get; set; }
    }
    public class CDSLPMLARule
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string ProductID { get; set; }
        public string RuleID { get; set; }
        public string ApplyFlag { get; set; }
        public double? QTY { get; set; }
        public double? Value { get; set; }
        public double? Multiplier { get; set; }
        public double? Days { get; set; }
        public string RuleDescription { get; set; }
    }
}
