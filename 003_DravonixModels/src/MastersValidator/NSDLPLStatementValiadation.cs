namespace Dravonix.Models.MastersValidator
{
    using FluentValidation;
    using Dravonix.Models.Reports.Financial;

    /// <summary>
    /// Requires both dates and a ToDate not earlier than FromDate, so equal dates pass.
    /// </summary>
    public class NSDLPLStatementValiadation : AbstractValidator<NSDLTrialBalanceRequest>
    {
        public NSDLPLStatementValiadation()
        {
            RuleFor(x => x.FromDate).NotEmpty().WithMessage("From Date Can't Be Empty");
            RuleFor(x => x.ToDate).NotEmpty().WithMessage("To Date Can't Be Empty");
            // Equal dates pass because GreaterThanOrEqualTo is inclusive; if either date is null, this
            // comparison adds no failure.
            RuleFor(x => x.ToDate).GreaterThanOrEqualTo(x => x.FromDate).WithMessage("From Date Can't Be Greate Then To Date");
        }
    }
}
