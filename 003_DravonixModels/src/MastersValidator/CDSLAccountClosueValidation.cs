/*
 * Validates a CDSLAccountClosure with FluentValidation: six fields must be non-empty, and a custom
 * rule on the whole object requires three more fields when holdings remain. All rules run, so one
 * call can report failures from both parts.
 */
namespace Dravonix.Models.MastersValidator
{
    using FluentValidation;
    using Dravonix.Models.Masters;

    public class CDSLAccountClosueValidation : AbstractValidator<CDSLAccountClosure>
    {
        public CDSLAccountClosueValidation()
        {
            RuleFor(xx => xx.AccountID)
                 .NotEmpty().WithMessage("Account ID Can't Be Empty");
            RuleFor(xx => xx.TrabsactionType)
                .NotEmpty().WithMessage("Transaction Can't Be Empty");
            RuleFor(xx => xx.ClosureInitiatedBy)
                .NotEmpty().WithMessage("ClosureInitiated By Can't Be Empty");
            RuleFor(xx => xx.ClosureReason)
                .NotEmpty().WithMessage("Closure Reason Can't Be Empty");
            // NotEmpty also rejects a type's default value, so if this balance is numeric, a zero
            // balance fails here.
            RuleFor(xx => xx.RemaingBalance)
                .NotEmpty().WithMessage("Remaing Balance Can't Be Empty");
            RuleFor(xx => xx.RequestRefresnceNo)
                .NotEmpty().WithMessage("Request Refrence No Can't Be Empty");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // Only a Holding equal to the string "1" triggers these checks; null or any other
                // value skips them.
                if ("1".Equals(data.Holding))
                {
                    // These are null checks only, so an empty string passes; each failure is keyed
                    // to its property name.
                    if (data.TrfTrxType == null)
                    {
                        context.AddFailure("TrfTrxType", "Transaction Type Can't Be Empty Becasue Holding Is Present");
                    }

                    if (data.TrfTrxCatg == null)
                    {
                        context.AddFailure("TrfTrxCatg", "Transaction Category Can't Be Empty Becasue Holding Is Present");
                    }

                    if (data.InternalRefNo == null)
                    {
                        context.AddFailure("InternalRefNo", "Internal Ref. No Can't Be Empty Becasue Holding Is Present");
                    }
                }
            });
        }
    }
}
