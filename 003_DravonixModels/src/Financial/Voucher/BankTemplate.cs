/*
 * Links a firm to a template ID and a file format, all three stored as plain strings.
 */
using Dravonix.Models.Financial.Voucher;
using FluentValidation;
using FluentValidation.Results;


namespace Dravonix.Models.Financial.Voucher
{
    public class BankTemplate
    {
        public string FirmID { get; set; }
        public string TemplateID { get; set; }
        public string FileFormat { get; set; }
    }
}
