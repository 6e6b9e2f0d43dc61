/*
 * Fails an authorised signatory record when PurposeCode, FirstName, LastName, AddressLine1, City,
 * State or PINCode is null or empty. Only presence is checked, so any non-empty value passes
 * whatever its length or form. Each rule adds its own message, so one record can fail several
 * rules at once.
 */
using FluentValidation;
using Dravonix.Models.Masters.CDSLClientAO;

namespace Dravonix.Models.MastersValidator.CDSLClientAOValidation
{
    /// <summary>
    /// Rules for an authorised signatory record; the same presence checks as the nominee record.
    /// </summary>
    public class CDSLAuthAOExportValidation : AbstractValidator<CDSLAuthAOExport>
    {
        public CDSLAuthAOExportValidation()
        {
            RuleFor(xx => xx.PurposeCode).NotEmpty().WithMessage("Purpose Code Can't Be Empty");

            RuleFor(xx => xx.FirstName).NotEmpty().WithMessage("First Name Can't Be Empty");

            RuleFor(xx => xx.LastName).NotEmpty().WithMessage("Last Name Can't Be Empty");

            RuleFor(xx => xx.AddressLine1).NotEmpty().WithMessage("Address Line 1 Can't Be Empty");

            RuleFor(xx => xx.City).NotEmpty().WithMessage("City Can't Be Empty");

            // Reads State, where the additional address rules read StateCode.
            RuleFor(xx => xx.State).NotEmpty().WithMessage("State Can't Be Empty");

            RuleFor(xx => xx.PINCode).NotEmpty().WithMessage("PIN Code Can't Be Empty");
        }
    }
}
