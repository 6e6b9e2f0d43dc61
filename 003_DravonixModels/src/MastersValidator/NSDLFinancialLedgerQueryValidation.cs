/*
 * Requires an NSDLFinancialLedgerRequest to carry AccountID, FromDate and ToDate. If the dates are
 * DateTime values, NotEmpty rejects the default DateTime.MinValue.
 */
using Dravonix.Models.Reports.Financial;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    public class NSDLFinancialLedgerQueryValidation : AbstractValidator<NSDLFinancialLedgerRequest>
    {
        public NSDLFinancialLedgerQueryValidation()
        {
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Account ID Can't Be Empty");
            RuleFor(xx => xx.FromDate).NotEmpty().WithMessage("From Date ID Can't Be Empty");
            RuleFor(xx => xx.ToDate).NotEmpty().WithMessage("To Date Can't Be Empty");
        }
    }
}
