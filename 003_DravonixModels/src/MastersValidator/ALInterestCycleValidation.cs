/*
 * Validates an ALInterestCycle with FluentValidation. It first requires FromDate, ToDate and
 * PostingDate to be set, then checks their order: FromDate on or before ToDate, and PostingDate on
 * or after ToDate. The order checks compare only .Date, so time of day is ignored. Each failure is
 * recorded under the property it concerns.
 */
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    public class ALInterestCycleValidation : AbstractValidator<Interest.ALInterestCycle>
    {
        public ALInterestCycleValidation()
        {
            RuleFor(x => x.FromDate)
           .NotEmpty()
           .WithMessage("From Date Can't Be Empty");
            RuleFor(x => x.ToDate)
           .NotEmpty()
           .WithMessage("To Date Can't Be Empty");
            RuleFor(x => x.PostingDate)
                .NotEmpty()
                .WithMessage("Posting Date Can't Be Empty");
            RuleFor(x => x)
                .Custom((data, context) =>
                {
                    // The HasValue guards mean a missing date reports only its NotEmpty failure.
                    // Example: FromDate 10th 18:00 and ToDate 10th 09:00 passes, because both are
                    // reduced to the 10th.
                    if (data.FromDate.HasValue && data.ToDate.HasValue && data.FromDate.Value.Date > data.ToDate.Value.Date)
                    {
                        context.AddFailure("FromDate", "From Date Should Be <= To Date");
                    }
                });
            RuleFor(x => x)
                .Custom((data, context) =>
                {
                    // A PostingDate on the same day as ToDate passes; only an earlier calendar day
                    // fails.
                    if (data.PostingDate.HasValue && data.ToDate.HasValue && data.PostingDate.Value.Date < data.ToDate.Value.Date)
                    {
                        context.AddFailure("PostingDate", "Posting Date Should Be >= To Date");
                    }
                });
        }

    }
}
