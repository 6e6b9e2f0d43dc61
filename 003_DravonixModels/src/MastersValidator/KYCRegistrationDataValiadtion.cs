/*
 * Checks a KYC registration. PAN number, name, date of birth and branch ID must all be present, a
 * present PAN must fit a fixed letter-digit pattern, and a present email must look like an
 * address.
 */
using FluentValidation;
using Dravonix.Models.KYC;

namespace Dravonix.Models.MastersValidator
{
    public class KYCRegistrationDataValiadtion : AbstractValidator<KYCRegistrationData>
    {
        public KYCRegistrationDataValiadtion()
        {
            RuleFor(xx => xx.PanNo).NotEmpty().WithMessage("PAN No Can't Be Empty");
            RuleFor(xx => xx.Name).NotEmpty().WithMessage("Client Name Can't Be Empty");
            RuleFor(xx => xx.DOB).NotEmpty().WithMessage("Date Of Birth Can't Be Empty");
            RuleFor(xx => xx.BranchID).NotEmpty().WithMessage("Branch ID Can't Be Empty");

            // This guard skips a null or empty PAN, so that case gets only the NotEmpty message.
            When(xx => string.IsNullOrEmpty(xx.PanNo) == false, () =>
            {
                // The `{1}?` is a lazy exact quantifier, so the final letter is still required:
                // "ABCDE1234F" passes and "ABCDE1234" fails.
                RuleFor(xx => xx.PanNo)
                .Matches(@"^([a-zA-Z]){5}([0-9]){4}([a-zA-Z]){1}?$")
                .WithMessage("Wrong Format for PAN No.");
            });

            // The email is optional; its format is checked only when one is given.
            When(xx => string.IsNullOrEmpty(xx.EmailID) == false, () =>
            {
                RuleFor(xx => xx.EmailID)
               .EmailAddress()
               .WithMessage("Email ID is Not in Correct Format");
            });
        }
    }
}
