/*
 * Validates a FinancialLedgerRequest by requiring AccountID, FromDate and ToDate to be non-empty.
 */
using FluentValidation;
using Dravonix.Models.Reports.Financial;

namespace Dravonix.Models.MastersValidator
{
    public class FinancialLedgerQueryValidation : AbstractValidator<Dravonix.Models.Reports.Financial.FinancialLedgerRequest>
    {
        /// <summary>
        /// Each field is checked alone, so a FromDate later than ToDate still passes.
        /// </summary>
        public FinancialLedgerQueryValidation()
        {
            //Account ID Validation
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Account ID Can't Be Empty");
            //From Date Validation
            RuleFor(xx => xx.FromDate).NotEmpty().WithMessage("From Date ID Can't Be Empty");
            //To Date Validation
            RuleFor(xx => xx.ToDate).NotEmpty().WithMessage("To Date Can't Be Empty");
        }
    }
}
