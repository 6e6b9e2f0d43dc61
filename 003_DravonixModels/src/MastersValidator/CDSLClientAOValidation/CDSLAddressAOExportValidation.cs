/*
 * Fails an additional address record when AddressLine1, City, StateCode, CountryCode or PINCode is
 * null or empty. No length or format rule applies, so any non-empty PINCode passes.
 */
using FluentValidation;
using Dravonix.Models.Masters.CDSLClientAO;

namespace Dravonix.Models.MastersValidator.CDSLClientAOValidation
{
    /// <summary>
    /// Rules for an additional address record; like the nominee record, only presence is checked.
    /// </summary>
    public class CDSLAddressAOExportValidation : AbstractValidator<CDSLAddressAOExport>
    {
        public CDSLAddressAOExportValidation()
        {
            RuleFor(xx => xx.AddressLine1).NotEmpty().WithMessage("Address Line 1 Can't Be Empty");

            RuleFor(xx => xx.City).NotEmpty().WithMessage("City Can't Be Empty");

            RuleFor(xx => xx.StateCode).NotEmpty().WithMessage("State Can't Be Empty");

            // The rule reads CountryCode, while its message says Country.
            RuleFor(xx => xx.CountryCode).NotEmpty().WithMessage("Country Can't Be Empty");

            RuleFor(xx => xx.PINCode).NotEmpty().WithMessage("PIN Code Can't Be Empty");
        }
    }
}
