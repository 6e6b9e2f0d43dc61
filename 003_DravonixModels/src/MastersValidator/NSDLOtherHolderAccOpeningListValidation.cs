using System.Collections.Generic;
using Dravonix.Models.Masters;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Validates an NSDL account-opening other holder: account and name must be present.
    /// </summary>
    public class NSDLOtherHolderAccOpeningValidation : AbstractValidator<NSDLRelatedPersonDetailAO>
    {
        public NSDLOtherHolderAccOpeningValidation()
        {
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Account ID Can't Be Empty");
            RuleFor(xx => xx.Name).NotEmpty().WithMessage("Name Can't Be Empty");
        }
    }

    /// <summary>
    /// Validates a list of NSDL account-opening other holders, each with the single-holder rules.
    /// </summary>
    public class NSDLOtherHolderAccOpeningListValidation : AbstractValidator<List<NSDLRelatedPersonDetailAO>>
    {
        public NSDLOtherHolderAccOpeningListValidation()
        {
            RuleForEach(xx => xx).SetValidator(new NSDLOtherHolderAccOpeningValidation());
        }
    }
}
