using FluentValidation;
using Dravonix.Models.Masters;
using System.Collections.Generic;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// One nominee of a client: the client code and the nominee's name are required.
    /// </summary>
    public class NomineeValidation : AbstractValidator<Nominee>
    {
        public NomineeValidation()
        {
            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty");
            RuleFor(xx => xx.Name).NotEmpty().WithMessage("Nominee Name Can't Be Empty");
        }
    }

    /// <summary>
    /// Validates every nominee row of a save with NomineeValidation.
    /// </summary>
    public class NNomineeValidation : AbstractValidator<List<Nominee>>
    {
        public NNomineeValidation()
        {
            RuleForEach(x => x).SetValidator(new NomineeValidation());
        }
    }
}
