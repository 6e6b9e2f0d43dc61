/*
 * Checks a payment request. The account ID must be present and at most 20 characters long, and a
 * custom rule keeps the requested Amount consistent with the approved APAmount. Both amounts are
 * nullable, and the custom checks run one after another without stopping, so one request can
 * collect more than one failure.
 */
using FluentValidation;
using Dravonix.Models.Financial.Voucher;

namespace Dravonix.Models.MastersValidator
{
    public class PaymentRequestValidation : AbstractValidator<PaymentRequest>
    {
        public PaymentRequestValidation()
        {
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Account ID Can't Be Empty");
            RuleFor(xx => xx.AccountID).MaximumLength(20).WithMessage("Account ID Can Have Max 20 Charater's");

            RuleFor(xx => xx).Custom((data, context) => {

                // For example, APAmount 100 with Amount 150 fails here, and APAmount 0 with Amount
                // 5 fails both here and in the next block.
                if (data.APAmount != null && data.Amount != null)
                {
                    if (data.Amount > data.APAmount)
                    {
                        context.AddFailure("Amount", "Amount Can't Be Greater Than Approved Amount");
                    }
                }

                if (data.APAmount != null)
                {
                    if (data.APAmount <= 0)
                    {
                        if (data.Amount != null)
                            context.AddFailure("Amount", "Amount Doesn't Required When Approved Amount is Less Than 0");
                    }
                    else
                    {
                        if (data.Amount == null)
                            context.AddFailure("Amount", "Amount Can't Be Empty is Greater Than 0");
                    }
                }

                if (data.Amount != null)
                {
                    if (data.APAmount == null)
                        context.AddFailure("APAmount", "Approved Amount Can't Be Empty if Amount is Present");
                }
            });
        }       
    }
}
