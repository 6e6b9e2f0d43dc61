/*
 * Checks an NSE client contact before a modification: STD, phone and mobile must be digits only
 * within set lengths, and STD becomes required once a phone number is given.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCI;

namespace Dravonix.Models.UCCModificationValidation.UCC.NSE
{
    public class UCIClientContactModifValidation : AbstractValidator<UCINSEClientContact>
    {
        public UCIClientContactModifValidation()
        {
            RuleFor(xx => xx.STD).MaximumLength(10).MinimumLength(2).WithMessage("STD Can Have Max 10 and Min 2 character's").Matches("^[0-9]+$").WithMessage("STD Can Have Only Number");
            // The When covers the whole chain, so an empty phone number skips both the length and
            // digit checks, while "12a45" fails only the digit rule.
            RuleFor(xx => xx.PhoneNo).MaximumLength(60).MinimumLength(5).WithMessage("Phone Can Have Max 60 and Min 5 character's").Matches("^[0-9]+$").WithMessage("Phone Can Have Only Number").When(xx => !string.IsNullOrEmpty(xx.PhoneNo));
            RuleFor(xx => xx.MobileNo).MaximumLength(10).MinimumLength(5).WithMessage("Mobile Can Have Max 10 and Min 5 character's").Matches("^[0-9]+$").WithMessage("Mobile Can Have Only Number").When(xx => !string.IsNullOrEmpty(xx.MobileNo));
            RuleFor(xx => xx.STD).MaximumLength(10).MinimumLength(2).WithMessage("STD Can Have Max 10 and Min 2 character's").Matches("^[0-9]+$").WithMessage("STD Can Have Only Number");
            // Ties STD to PhoneNo: with PhoneNo "22334455" and STD empty, this rule fails.
            RuleFor(xx => xx.STD).NotEmpty().When(xx => !string.IsNullOrEmpty(xx.PhoneNo)).WithMessage("STD Can't Be Empty If Phone No is Not Empty");

        }
    }
}
