/*
 * Validates a derivative turnover-and-brokerage request: both dates present and ordered, plus
 * non-empty exchange, segment and report type. Rules run in declaration order but independently,
 * so the ordering check sitting between the date and exchange rules blocks neither.
 */
using FluentValidation;
using Dravonix.Models.Reports.Trade;

namespace Dravonix.Models.MastersValidator
{
    public class DerivativeTurnoverBrokerageValidation : AbstractValidator<DerivativeTurnoverBrokerageRequest>
    {
        public DerivativeTurnoverBrokerageValidation()
        {
            RuleFor(xx => xx.FromDate)
                .NotEmpty().WithMessage("From Date Can't Be Empty");
            RuleFor(xx => xx.ToDate)
                .NotEmpty().WithMessage("To Date Can't Be Empty");
            RuleFor(x => x)
                    .Custom(
                        (xx, context) =>
                        {
                            // Time of day is dropped before comparing, and with a null date this
                            // check is skipped rather than throwing.
                            if (xx.FromDate.HasValue && xx.ToDate.HasValue && xx.FromDate.Value.Date > xx.ToDate.Value.Date)
                            {
                                context.AddFailure("FromDate", "From Date Can't Be Greater Then To Date");
                                return;
                            }

                        });
            RuleFor(xx => xx.Exchange)
                .NotEmpty().WithMessage("Exchange Can't Be Empty");
            RuleFor(xx => xx.Segment)
                .NotEmpty().WithMessage("Segment Can't Be Empty");
            RuleFor(xx => xx.ReportType)
                .NotEmpty().WithMessage("Report Can't Be Empty");
        }
    }
}
