using FluentValidation;
using Dravonix.Models.Reports.Financial;

namespace Dravonix.Models.MastersValidator
{
    public class CDSLTrialBalanceRequestValidation : AbstractValidator<CDSLTrialBalanceRequest>
    {
        public CDSLTrialBalanceRequestValidation()
        {
            // NotEmpty treats a default date value as empty, so an unset date fails here.
            RuleFor(xx => xx.FromDate)
                .NotEmpty().WithMessage("From Date Can't Be Empty");
            RuleFor(xx => xx.ToDate)
                .NotEmpty().WithMessage("To Date Can't Be Empty");
            // A range whose end equals its start passes, because the end may not be earlier.
            RuleFor(xx => xx.ToDate)
                .GreaterThanOrEqualTo(xx => xx.FromDate).WithMessage("From Date Can't Be Greater Than To Date");

        }
    }
}
