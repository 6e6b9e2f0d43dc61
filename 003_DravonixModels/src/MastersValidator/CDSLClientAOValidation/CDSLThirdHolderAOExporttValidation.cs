/*
 * Applies the same FluentValidation rules as the second-holder validator to a third-holder export
 * object. FirstName, LastName and PANNo must be non-empty and at most 100, 20 and 10 characters.
 */
using FluentValidation;
using Dravonix.Models.Masters.CDSLClientAO;

namespace Dravonix.Models.MastersValidator.CDSLClientAOValidation
{
    public class CDSLThirdHolderAOExporttValidation : AbstractValidator<CDSLThirdHolderAOExport>
    {
        public CDSLThirdHolderAOExporttValidation()
        {
            RuleFor(xx => xx.FirstName).NotEmpty().WithMessage("First Name Can't Be Empty");
            RuleFor(xx => xx.FirstName).MaximumLength(100).WithMessage("First Name Can Have Max 100 Charater's  ");
            RuleFor(xx => xx.LastName).NotEmpty().WithMessage("Last Name Can't Be EMpty");
            RuleFor(xx => xx.LastName).MaximumLength(20).WithMessage("Last Name Can Have Max 20 Charater's  ");
            // A null PANNo fails only NotEmpty, because MaximumLength lets null through. An
            // 11-character PANNo fails only MaximumLength(10) and reports that rule's message.
            RuleFor(xx => xx.PANNo).NotEmpty().WithMessage("PAN No Can't Be EMpty");
            RuleFor(xx => xx.PANNo).MaximumLength(10).WithMessage("PAn No Can Have Max 10 Charater's  ");
        }
    }
}
