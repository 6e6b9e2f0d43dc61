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
            // A range whose end equals its start fails as well, because the end must be strictly
            // later.
            RuleFor(xx => xx.ToDate)
                .GreaterThan(xx => xx.FromDate).WithMessage("From Date Can't Be Greater Than To Date");

        }
    }
}
