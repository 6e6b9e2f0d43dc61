/*
 * Describes one field of a named export template: its display name, type, nullable SerialNo
 * position, field name and data type. It also holds Flag, Operator, From and To as plain strings.
 */
namespace Dravonix.Models.Utilities
{
    public class CDClientMasterExportTemplate
    {
        public string FirmID { get; set; }
        public string TemplateName { get; set; }
        public string DisplayName { get; set; }
        public string TemplateType { get; set; }
        public double? SerialNo { get; set; }
        public string FieldName { get; set; }
        public string DataType { get; set; }
        public string Flag { get; set; }
        public string Operator { get; set; }
        public string From { get; set; }
        public string To { get; set; }
    }
}
