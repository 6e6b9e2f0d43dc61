/*
 * Requires an account and three dates on a GeneralReportRequest; only presence is checked, each
 * field with its own message.
 */
namespace Dravonix.Models.MastersValidator
{
    using FluentValidation;
    using Dravonix.Models.Reports.GeneralReport;

    public class GeneralReportValidation : AbstractValidator<GeneralReportRequest>
    {
        public GeneralReportValidation()
        {
            RuleFor(xx => xx.AccountID).NotEmpty()
                .WithMessage("Account ID Can't Be Empty");
            // If these are DateTime values, one left at its default fails NotEmpty just as a null
            // does.
            RuleFor(xx => xx.FromDate).NotEmpty()
                .WithMessage("From Date ID Can't Be Empty");
            RuleFor(xx => xx.ToDate).NotEmpty()
                .WithMessage("To Date Can't Be Empty");
            RuleFor(xx => xx.AsOnDate).NotEmpty()
                .WithMessage("As On Date Can't Be Empty");
        }
    }
}
