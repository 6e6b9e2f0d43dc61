/*
 * Checks an interest cycle record. The product and all three dates must be present, and the dates
 * must run in order From <= To <= Posting, with each comparison made on the calendar date only.
 */
using Dravonix.Models.Interest;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    public class PMSInterestCycleValidation : AbstractValidator<PMSInterestCycle>
    {
        public PMSInterestCycleValidation()
        {
            RuleFor(x => x.ProductID).NotEmpty().WithMessage("Product ID Can't Be Empty");
            RuleFor(x => x.FromDate).NotEmpty().WithMessage("From Date Can't Be Empty");
            RuleFor(x => x.ToDate).NotEmpty().WithMessage("To Date Can't Be Empty");
            RuleFor(x => x.PostingDate).NotEmpty().WithMessage("Posting Date Can't Be Empty");
            RuleFor(x => x).Custom((data, context) =>
            {
                // The HasValue guards leave missing dates to the NotEmpty rules above. Because
                // .Date drops the time, a FromDate later in the day than ToDate on the same
                // calendar day still passes.
                if (data.FromDate.HasValue && data.ToDate.HasValue && data.FromDate.Value.Date > data.ToDate.Value.Date)
                {
                    context.AddFailure("FromDate", "From Date Should Be <= To Date");
                }
            });
            RuleFor(x => x).Custom((data, context) =>
            {
                // Equal dates pass, so posting on the cycle's last day is allowed.
                if (data.PostingDate.HasValue && data.ToDate.HasValue && data.PostingDate.Value.Date < data.ToDate.Value.Date)
                {
                    context.AddFailure("PostingDate", "Posting Date Should Be >= To Date");
                }
            });
        }
    }
}
