/*
 * Validates a second-holder export object with FluentValidation. FirstName, LastName and PANNo
 * must not be empty and are capped at 100, 20 and 10 characters.
 */
using FluentValidation;
using Dravonix.Models.Masters.CDSLClientAO;

namespace Dravonix.Models.MastersValidator.CDSLClientAOValidation
{
    public class CDSLSecondHolderAOExportValidation : AbstractValidator<CDSLSecondHolderAOExport>
    {
        public CDSLSecondHolderAOExportValidation()
        {
            RuleFor(xx => xx.FirstName).NotEmpty().WithMessage("First Name Can't Be Empty");
            RuleFor(xx => xx.FirstName).MaximumLength(100).WithMessage("First Name Can Have Max 100 Charater's  ");
            // The empty check and the length cap are separate RuleFor calls. A blank LastName
            // fails only NotEmpty, and a 21-character one fails only MaximumLength(20).
            RuleFor(xx => xx.LastName).NotEmpty().WithMessage("Last Name Can't Be EMpty");
            RuleFor(xx => xx.LastName).MaximumLength(20).WithMessage("Last Name Can Have Max 20 Charater's  ");
            RuleFor(xx => xx.PANNo).NotEmpty().WithMessage("PAN No Can't Be EMpty");
            RuleFor(xx => xx.PANNo).MaximumLength(10).WithMessage("PAn No Can Have Max 10 Charater's  ");
        }
    }
}
