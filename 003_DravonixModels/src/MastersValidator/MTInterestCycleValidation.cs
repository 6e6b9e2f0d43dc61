/*
 * Checks an interest cycle record: the from, to and posting dates must be present, the from date
 * may not fall after the to date, and the posting date may not fall before the to date. Each rule
 * runs on its own, so one record can collect several failures.
 */
using FluentValidation;
using FluentValidation.Results;
using Dravonix.Models.Interest;
namespace Dravonix.Models.MastersValidator
{
    public class MTInterestCycleValidation : AbstractValidator<MTInterestCycle>
    {
        public MTInterestCycleValidation()
        {
            RuleFor(x => x.FromDate).NotEmpty().WithMessage("From Date Can't Be Empty");
            RuleFor(x => x.ToDate).NotEmpty().WithMessage("To Date Can't Be Empty");
            RuleFor(x => x.PostingDate).NotEmpty().WithMessage("Posting Date Can't Be Empty");
            RuleFor(x => x).Custom((data, context) =>
            {
                // Only the Date parts are compared, so the time of day is ignored. The check is
                // skipped when either date is null, which leaves that case to the NotEmpty rules.
                // For example, from 5 March and to 4 March fails.
                if (data.FromDate.HasValue && data.ToDate.HasValue && data.FromDate.Value.Date > data.ToDate.Value.Date)
                {
                    context.AddFailure("FromDate", "From Date Should Be <= To Date");
                }
            });

            RuleFor(x => x).Custom((data, context) =>
            {
                if (data.PostingDate.HasValue && data.ToDate.HasValue && data.PostingDate.Value.Date < data.ToDate.Value.Date)
                {
                    context.AddFailure("PostingDate", "Posting Date Should Be >= To Date");
                }
            });
        }
    }
}
