/*
 * Requires exchange, segment and both dates on an equity trade-confirmation request, each checked
 * by its own rule; no check relates the two dates, so a reversed range passes.
 */
using FluentValidation;
using Dravonix.Models.Reports.Trade;

namespace Dravonix.Models.MastersValidator
{
    public class EquityDayBookValidation : AbstractValidator<EquityTradeConfirmationRequest>
    {
        public EquityDayBookValidation()
        {
            RuleFor(xx => xx.Exchange)
                .NotEmpty().WithMessage("Exchange ID Can't Be Empty");
            RuleFor(xx => xx.Segment)
                .NotEmpty().WithMessage("Segment ID Can't Be Empty");
            RuleFor(xx => xx.FromDate)
                .NotEmpty().WithMessage("From Date Can't Be Empty");
            RuleFor(xx => xx.ToDate)
                .NotEmpty().WithMessage("To Date Can't Be Empty");


        }
    }
}
