/*
 * Validates a mapping of an interest slab to a product. The ID, code and type fields are required
 * and limited to 20 characters, and a start date and interest type must be present. Whether an
 * account ID may be given depends on the account type.
 */
using Dravonix.Models.Masters;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    public class PMSInterestSlabMappingValidation : AbstractValidator<PMSInterestSlabMapping>
    {

        public PMSInterestSlabMappingValidation()
        {
            RuleFor(xx => xx.ProductID).NotEmpty().WithMessage("Product ID Can't Be Empty");
            RuleFor(xx => xx.FirmID).NotEmpty().WithMessage("Firm ID Can't Be Empty").MaximumLength(20).WithMessage("Maximum Length For Firm ID is 20");
            RuleFor(xx => xx.ExpenseCode).NotEmpty().WithMessage("Expense Code Can't Be Empty").MaximumLength(20).WithMessage("Maximum Length For Expense Code is 20");
            RuleFor(xx => xx.SlabID).NotEmpty().WithMessage("Slab ID Can't Be Empty").MaximumLength(20).WithMessage("Maximum Length For Slab ID is 20");
            RuleFor(xx => xx.AccountType).NotEmpty().WithMessage("Account Type Can't Be Empty").MaximumLength(20).WithMessage("Maximum Length For Exchange ID is 20");
            RuleFor(xx => xx)
                .Custom((xx, context) =>
                {
                    // Exactly one of the two branches applies. An AccountType of exactly "COMMON"
                    // (case-sensitive) forbids an AccountID, and every other value, including
                    // null, requires one.
                    if (xx.AccountType == "COMMON" && !string.IsNullOrEmpty(xx.AccountID))
                    {
                        context.AddFailure("AccountID", $"Account ID Not Required For {xx.AccountType} Type");
                    }
                    if (xx.AccountType != "COMMON" && string.IsNullOrEmpty(xx.AccountID))
                    {
                        context.AddFailure("AccountID", $"Account ID Is Required For {xx.AccountType} Type");
                    }
                });
            // These rules still run after the custom rule, because rules do not stop one another
            // by default, and all failures are returned together.
            RuleFor(xx => xx.StartDate).NotEmpty().WithMessage("Start Date Can't Be Empty");
            RuleFor(xx => xx.InterestType).NotEmpty().WithMessage("Interest Type Can't Be Empty");
        }
    }
}
