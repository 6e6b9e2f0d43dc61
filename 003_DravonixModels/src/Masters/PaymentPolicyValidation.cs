/*
 * FluentValidation rules for PaymentPolicy that cap four percentage fields at 100, with one
 * failure for each field that exceeds the cap.
 */
using FluentValidation;

namespace Dravonix.Models.Masters
{
    public class PaymentPolicyValidation : AbstractValidator<PaymentPolicy>
    {
        public PaymentPolicyValidation()
        {
            // Custom on the whole object lets each check name its own property in the failure. All
            // four checks run, so one validation can report several failures.
            RuleFor(xx => xx).Custom((xx, context) =>
            {
                // Strictly greater than, so 100 passes and 100.01 fails; if the property is
                // nullable, null compares false and passes.
                if (xx.MarginPerAsCash > 100)
                {
                    context.AddFailure("MarginPerAsCash", "MarginPerAsCash can't be greater than 100% you have entered(" + xx.MarginPerAsCash.ToString() + ")");
                }

                if (xx.HairCut > 100)
                {
                    context.AddFailure("HairCut", "HairCut can't be greater than 100 you have entered(" + xx.HairCut.ToString() + ")");
                }

                if (xx.AdditionalFOMargin > 100)
                {
                    context.AddFailure("AdditionalFOMargin", "AdditionalFOMargin can't be greater than 100 you have entered(" + xx.AdditionalFOMargin.ToString() + ")");

                }
                if (xx.CashMarginPercent > 100)
                {
                    context.AddFailure("CashMarginPercent", "CashMarginPercent can't be greater than 100 you have entered(" + xx.CashMarginPercent.ToString() + ")");
                }
            });
        }
    }
}
