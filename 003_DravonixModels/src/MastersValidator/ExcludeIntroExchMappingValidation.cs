/*
 * Requires firm, exchange, segment and introducer code on an ExcludeIntroExchMapping, each at most
 * 20 characters. Each property chains a presence check and a length check, and both checks in a
 * chain are evaluated.
 */
namespace Dravonix.Models.MastersValidator
{
    using FluentValidation;
    using Dravonix.Models.Masters;

    public class ExcludeIntroExchMappingValidation : AbstractValidator<ExcludeIntroExchMapping>
    {
        public ExcludeIntroExchMappingValidation()
        {
            // A null or empty value fails only NotEmpty, because MaximumLength passes null and
            // zero length; a 21-character value fails only the length rule.
            RuleFor(xx => xx.FirmID).NotEmpty().WithMessage("Firm ID Can't Be Empty")
                .MaximumLength(20).WithMessage("Firm ID Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.Exchange).NotEmpty().WithMessage("Exchange ID Can't Be Empty")
                .MaximumLength(20).WithMessage("Exchange ID Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.Segment).NotEmpty().WithMessage("Segment ID Can't Be Empty")
                .MaximumLength(20).WithMessage("Segment ID Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.IntroCode).NotEmpty().WithMessage("Introducer Code Can't Be Empty")
                .MaximumLength(20).WithMessage("Introducer Code Can't Exceed the Limit of 20 Character's");
        }
    }
}
