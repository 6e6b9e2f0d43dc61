/*
 * Requires exchange, segment and an as-on date on a derivative net-position request, each as an
 * independent rule with its own message.
 */
using FluentValidation;
using Dravonix.Models.Reports.Trade;

namespace Dravonix.Models.MastersValidator
{
    public class DerivativeNetPositionValidation : AbstractValidator<DerivativeNetPositionRequest>
    {
        public DerivativeNetPositionValidation()
        {
            RuleFor(xx => xx.Exchange)
                .NotEmpty().WithMessage("Exchange ID Can't Be Empty");
            RuleFor(xx => xx.Segment)
                .NotEmpty().WithMessage("Segment ID Can't Be Empty");
            // A null date and the default DateTime value both fail here.
            RuleFor(xx => xx.AsOnDate)
                .NotEmpty().WithMessage("As On Date Can't Be Empty");


        }
    }
}
