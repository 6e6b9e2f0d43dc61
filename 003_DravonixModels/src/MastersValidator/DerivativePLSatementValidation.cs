/*
 * Validates a derivative P&L statement request: exchange, segment and both dates must be
 * non-empty, and the start date may not fall after the end date. Each rule reports independently,
 * so several failures can come back together.
 */
using FluentValidation;
using Dravonix.Models.Reports.Trade;

namespace Dravonix.Models.MastersValidator
{
    public class DerivativePLSatementValidation : AbstractValidator<DerivativePLStatementRequest>
    {
        public DerivativePLSatementValidation()
        {
            RuleFor(xx => xx.Exchange)
                .NotEmpty().WithMessage("Exchange ID Can't Be Empty");
            RuleFor(xx => xx.Segment)
                .NotEmpty().WithMessage("Segment Can't Be Empty");
            RuleFor(xx => xx.FromDate)
                .NotEmpty().WithMessage("From Date Can't Be Empty");
            RuleFor(xx => xx.ToDate)
                .NotEmpty().WithMessage("To Date Can't Be Empty");
            RuleFor(x => x)
                    .Custom(
                        (xx, context) =>
                        {
                            // Compares dates without time of day and only when both are set; a
                            // null date is left to the NotEmpty rules, and the failure is attached
                            // to FromDate.
                            if (xx.FromDate.HasValue && xx.ToDate.HasValue && xx.FromDate.Value.Date > xx.ToDate.Value.Date)
                            {
                                context.AddFailure("FromDate", "From Date Can't Be Greater Then To Date");
                                return;
                            }

                        });

        }
    }
}
