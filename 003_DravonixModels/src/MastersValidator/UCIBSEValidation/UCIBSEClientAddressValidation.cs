/*
 * Checks a client address record with FluentValidation. CPSame, City, StateCode and Country must
 * be non-empty and within their length caps. Each length rule runs only when the value is
 * non-empty, so an empty field reports just the NotEmpty message. PINCode may be empty, but when
 * given it must be six digits and not all zeros. A cross-field rule then requires PINCode when
 * Country is INDIA.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCIBSEMaster;
using System;

namespace Dravonix.Models.MastersValidator.UCIBSEValidation
{
    public class UCIBSEClientAddressValidation : AbstractValidator<UCIBSEClientAddress>
    {
        public UCIBSEClientAddressValidation()
        {
             RuleFor(xx => xx.CPSame).MaximumLength(1).When(xx=> !string.IsNullOrEmpty(xx.CPSame)).WithMessage("Correspond Permanent Same Can Have Only 1 Character");
            RuleFor(xx => xx.CPSame).NotEmpty().WithMessage("Correspond Permanent Same Can't Be Empty");
            RuleFor(xx => xx.City).NotEmpty().WithMessage("City Can't Be Empty");
            RuleFor(xx => xx.City).MaximumLength(25).When(xx=> !string.IsNullOrEmpty(xx.City)).WithMessage("City Can Have Max 25 Character's");
            RuleFor(xx => xx.StateCode).NotEmpty().WithMessage("State Can't Be Empty");
            RuleFor(xx => xx.StateCode).MaximumLength(25).When(xx=> !string.IsNullOrEmpty(xx.StateCode)).WithMessage("State Can Have Max 25 Character's");
            RuleFor(xx => xx.Country).NotEmpty().WithMessage("Country Can't Be Empty");
            RuleFor(xx => xx.Country).MaximumLength(25).When(xx=> !string.IsNullOrEmpty(xx.Country)).WithMessage("Country Can Have Max 25 Character");
            RuleFor(xx => xx.PINCode).MaximumLength(10).MinimumLength(1).WithMessage("Pincode Can't Have More Than 10 Character's And Less Than 1 Charcter's").When(xx => !string.IsNullOrEmpty(xx.PINCode));
            // For example, "560001" passes, "000000" fails the lookahead and "56001" fails the
            // six-digit match.
            RuleFor(xx => xx.PINCode).Matches(@"(?!0{6})^[0-9]{6}$").WithMessage("PinCode Not in Correct Formate").When(xx => !string.IsNullOrEmpty(xx.PINCode));
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // Equals here is case-sensitive, so "India" does not make PINCode required.
                if (!string.IsNullOrEmpty(data.Country) && data.Country.Equals("INDIA") && string.IsNullOrEmpty(data.PINCode))
                {
                    // The failure is tied to the PINCode property, so it is reported under that
                    // field.
                    context.AddFailure("PINCode", "PINCode Can't Be Empty if Country is INDIA");
                }
            });
        }
    }
}
