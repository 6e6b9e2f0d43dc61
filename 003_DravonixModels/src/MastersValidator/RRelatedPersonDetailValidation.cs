using FluentValidation;
using Dravonix.Models.Masters;
using System.Collections.Generic;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// One director or related person: the account, the name and the designation are required.
    /// </summary>
    public class RelatedPersonDetailValidation : AbstractValidator<RelatedPersonDetail>
    {
        public RelatedPersonDetailValidation()
        {
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Account ID Can't Be Empty");
            RuleFor(xx => xx.Name).NotEmpty().WithMessage("Name Can't Be Empty");
            RuleFor(xx => xx.Designation).NotEmpty().WithMessage("Designation Can't Be Empty");
        }
    }

    /// <summary>
    /// Validates every related person row of a save with RelatedPersonDetailValidation.
    /// </summary>
    public class RRelatedPersonDetailValidation : AbstractValidator<List<RelatedPersonDetail>>
    {
        public RRelatedPersonDetailValidation()
        {
            RuleForEach(x => x).SetValidator(new RelatedPersonDetailValidation());
        }
    }
}
