/*
 * Requires exchange, segment and both dates on a derivative trade-confirmation request, each as
 * its own rule; nothing relates the two dates, so a reversed range passes.
 */
using FluentValidation;
using Dravonix.Models.Reports.Trade;

namespace Dravonix.Models.MastersValidator
{
    public class DerivativeDayBookValidation : AbstractValidator<DerivativeTradeConfirmationRequest>
    {
        public DerivativeDayBookValidation()
        {
            RuleFor(xx => xx.Exchange)
                .NotEmpty().WithMessage("Exchange Can't Be Empty");
            RuleFor(xx => xx.Segment)
                .NotEmpty().WithMessage("Segment Can't Be Empty");
            // NotEmpty rejects a null date as well as the default DateTime value.
            RuleFor(xx => xx.FromDate)
                .NotEmpty().WithMessage("From Date Can't Be Empty");
            RuleFor(xx => xx.ToDate)
                .NotEmpty().WithMessage("To Date Can't Be Empty");


        }
    }
}
