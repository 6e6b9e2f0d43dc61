/*
 * Checks a bill-summary request for both dates and for a start date no later than the end date,
 * reporting each problem as a separate failure.
 */
using FluentValidation;
using Dravonix.Models.Reports.Bills;

namespace Dravonix.Models.MastersValidator
{
    public class DerivativeBillSummaryValidation : AbstractValidator<DerivativeBillSummaryRequest>
    {
        public DerivativeBillSummaryValidation()
        {

            RuleFor(xx => xx.FromDate)
                .NotEmpty().WithMessage("From Date Can't Be Empty");
            RuleFor(xx => xx.ToDate)
                .NotEmpty().WithMessage("To Date Can't Be Empty");
            RuleFor(x => x)
                    .Custom(
                        (xx, context) =>
                        {
                            // Only calendar days are compared, so 18:00 and 09:00 on the same day
                            // pass; a null date skips this check and is reported by the NotEmpty
                            // rules above instead.
                            if (xx.FromDate.HasValue && xx.ToDate.HasValue && xx.FromDate.Value.Date > xx.ToDate.Value.Date)
                            {
                                context.AddFailure("FromDate", "From Date Can't Be Greater Then To Date");
                                return;
                            }

                        });

        }
    }
}
