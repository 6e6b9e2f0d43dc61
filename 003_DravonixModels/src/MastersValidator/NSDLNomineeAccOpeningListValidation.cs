using System.Collections.Generic;
using Dravonix.Models.Masters;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Validates an NSDL account-opening nominee: account and nominee name must be present.
    /// </summary>
    public class NSDLNomineeAccOpeningValidation : AbstractValidator<NSDLNomineeAO>
    {
        public NSDLNomineeAccOpeningValidation()
        {
            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty");
            RuleFor(xx => xx.Name).NotEmpty().WithMessage("Nominee Name Can't Be Empty");
        }
    }

    /// <summary>
    /// Validates a list of NSDL account-opening nominees, each with the single-nominee rules.
    /// </summary>
    public class NSDLNomineeAccOpeningListValidation : AbstractValidator<List<NSDLNomineeAO>>
    {
        public NSDLNomineeAccOpeningListValidation()
        {
            RuleForEach(xx => xx).SetValidator(new NSDLNomineeAccOpeningValidation());
        }
    }
}
