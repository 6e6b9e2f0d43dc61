/*
 * Requires the purpose code, names and postal address of a CDSLNomineeAOExport to be non-empty,
 * with one message for each missing field. Unlike the first-holder rules, there are no length
 * limits, so long values pass. Strings that hold only whitespace count as empty.
 */
using FluentValidation;
using Dravonix.Models.Masters.CDSLClientAO;

namespace Dravonix.Models.MastersValidator.CDSLClientAOValidation
{
    public class CDSLNomineeAOExportValidation : AbstractValidator<CDSLNomineeAOExport>
    {
        public CDSLNomineeAOExportValidation()
        {
            RuleFor(xx => xx.PurposeCode).NotEmpty().WithMessage("Purpose Code Can't Be Empty");

            RuleFor(xx => xx.FirstName).NotEmpty().WithMessage("First Name Can't Be Empty");

            RuleFor(xx => xx.LastName).NotEmpty().WithMessage("Last Name Can't Be Emoty"); 

            RuleFor(xx => xx.AddressLine1).NotEmpty().WithMessage("Address Line 1 Can't Be Empty");

            RuleFor(xx => xx.City).NotEmpty().WithMessage("City Can't Be Empty");

            RuleFor(xx => xx.State).NotEmpty().WithMessage("State Can't Be Empty");

            RuleFor(xx => xx.Country).NotEmpty().WithMessage("Country Can't Be Empty");

            RuleFor(xx => xx.PINCode).NotEmpty().WithMessage("PIN Code Can't Be Empty");
        }
    }
}
