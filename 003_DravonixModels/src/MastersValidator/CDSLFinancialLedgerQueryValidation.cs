/*
 * FluentValidation rules for a financial ledger query request: account ID, from date and to date
 * must each be non-empty, and each failure reports its own message.
 */
using FluentValidation;
using Dravonix.Models.Reports.Financial;

namespace Dravonix.Models.MastersValidator
{
    public class CDSLFinancialLedgerQueryValidation : AbstractValidator<CDSLFinancialLedgerRequest>
    {
        public CDSLFinancialLedgerQueryValidation()
        {
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Account ID Can't Be Empty");
            RuleFor(xx => xx.FromDate).NotEmpty().WithMessage("From Date ID Can't Be Empty");
            RuleFor(xx => xx.ToDate).NotEmpty().WithMessage("To Date Can't Be Empty");
        }
    }
}
