/*
 * Validates a CDSLProductAOExport by requiring nine fields: category, sub type, settlement and
 * statement settings, bank account details and annual income code. Each rule checks only that a
 * value is present, so any value that is not blank passes, whatever its format or length. A record
 * missing several fields returns one message per field, in the order listed.
 */
using FluentValidation;
using Dravonix.Models.Masters.CDSLClientAO;

namespace Dravonix.Models.MastersValidator.CDSLClientAOValidation
{
    public class CDSLProductAOExportValidation : AbstractValidator<CDSLProductAOExport>
    {
        public CDSLProductAOExportValidation()
        {
            RuleFor(xx => xx.Category).NotEmpty().WithMessage("Category Can't Be Empty");

            RuleFor(xx => xx.BOSettlementPlanningFlag).NotEmpty().WithMessage("Settlement Planning Flag Can't Be Empty");

            RuleFor(xx => xx.SubType).NotEmpty().WithMessage("Sub Type Can't Be Empty"); 

            RuleFor(xx => xx.BOStatementCycleCode).NotEmpty().WithMessage("Statement Cycle Code Can't Be EMpty");

            RuleFor(xx => xx.BankAccountType).NotEmpty().WithMessage("Bank Account Type Can't Be Empty");

            RuleFor(xx => xx.BankCode).NotEmpty().WithMessage("Bank Code Can't Be Empty");

            RuleFor(xx => xx.BankAccountNo).NotEmpty().WithMessage("Bank Account No Can't Be Empty");

            RuleFor(xx => xx.BankCurrency).NotEmpty().WithMessage("Bank Currency Can't Be Empty");

            RuleFor(xx => xx.AnnualIncomeCode).NotEmpty().WithMessage("Annual Income Code Can't Be Empty");
        }
    }
}
