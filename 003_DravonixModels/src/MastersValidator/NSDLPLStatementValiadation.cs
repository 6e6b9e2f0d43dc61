namespace Dravonix.Models.MastersValidator
{
    using FluentValidation;
    using Dravonix.Models.Reports.Financial;

    /// <summary>
    /// Requires both dates and a strictly later ToDate, so equal dates fail.
    /// </summary>
    public class NSDLPLStatementValiadation : AbstractValidator<NSDLTrialBalanceRequest>
    {
        public NSDLPLStatementValiadation()
        {
            RuleFor(x => x.FromDate).NotEmpty().WithMessage("From Date Can't Be Empty");
            RuleFor(x => x.ToDate).NotEmpty().WithMessage("To Date Can't Be Empty");
            // Equal dates fail because GreaterThan is strict; if either date is null, this
            // comparison adds no failure.
            RuleFor(x => x.ToDate).GreaterThan(x => x.FromDate).WithMessage("From Date Can't Be Greate Then To Date");
        }
    }
}
