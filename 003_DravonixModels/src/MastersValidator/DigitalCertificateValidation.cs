/*
 * Requires every field of a DigitalCertificate to be present and caps the serial number, names and
 * password at fixed lengths. Each property has one chained rule, and all rules run on each
 * Validate call.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class DigitalCertificateValidation : AbstractValidator<DigitalCertificate>
    {
        public DigitalCertificateValidation()
        {
            RuleFor(x => x.FirmID).NotEmpty().WithMessage("Firm ID Can't Empty");
            RuleFor(x => x.SerialNumber).NotEmpty().WithMessage("Serial No Can't Empty").MaximumLength(100).WithMessage("Maximum Length Should be 100");
            RuleFor(x => x.FriendlyName).NotEmpty().WithMessage("Friendly Name Can't Empty").MaximumLength(250).WithMessage("Friendly Name Length Should be 200");
            RuleFor(x => x.SubjectName).NotEmpty().WithMessage("Subject Name Can't Empty").MaximumLength(250).WithMessage("Subject Name Length Should be 250");
            // For a DateTime, NotEmpty rejects the default value, so an unset date fails. No order
            // between issue and expiry date is checked.
            RuleFor(x => x.IssueDate).NotEmpty().WithMessage("Issue Date Can't Empty");
            RuleFor(x => x.ExpiryDate).NotEmpty().WithMessage("Expiry Date Can't Empty");
            RuleFor(x => x.Password).NotEmpty().WithMessage("Password Can't Empty").MaximumLength(250).WithMessage("Password Length Should be 250");
            RuleFor(x => x.RawData).NotEmpty().WithMessage("Certificate Raw Data Can't Empty");
        }
    }
}
