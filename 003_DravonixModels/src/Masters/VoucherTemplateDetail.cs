namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Data holder for one named voucher template of a voucher type in a firm, with the template
    /// content kept as a string.
    /// </summary>
    public class VoucherTemplateDetail
    {
        public string FirmID { get; set; }
        public string VoucherType { get; set; }
        public string TemplateName { get; set; }
        public string TemplateData { get; set; }
    }
}
