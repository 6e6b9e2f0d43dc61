/*
 * Checks a client address with FluentValidation rules that the constructor declares once and that
 * all run whenever the validator is invoked. The first address line, country and PIN code are
 * required, while lines two and three are length-checked only when given. Each length or format
 * check is guarded by a non-empty condition, so a missing value reports only its NotEmpty message.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCIMCXMaster;
using System;

namespace Dravonix.Models.MastersValidator.UCIMCXValidation
{
    public class UCIMCXClientAddressValidation : AbstractValidator<UCIMCXClientAddress>
    {

        public UCIMCXClientAddressValidation() {

            RuleFor(xx => xx.AddressLine1).NotEmpty().WithMessage("Address Line 1 Can't Be Empty");
            RuleFor(xx => xx.AddressLine1).MaximumLength(255).MinimumLength(5).When(xx => !String.IsNullOrEmpty(xx.AddressLine1)).WithMessage("Address Line 1 Can Have Max 255 Character's And Min 5 Character's");
            RuleFor(xx => xx.AddressLine2).MaximumLength(255).MinimumLength(3).When(xx => !String.IsNullOrEmpty(xx.AddressLine2)).WithMessage("Address Line 2 Can Have Max 255 Character's And Min 3 Character's");
            RuleFor(xx => xx.AddressLine3).MaximumLength(255).MinimumLength(3).When(xx => !String.IsNullOrEmpty(xx.AddressLine3)).WithMessage("Address Line 3 Can Have Max 255 Character's And Min 3 Character's");
            RuleFor(xx => xx.Country).NotEmpty().WithMessage("Corresponding Country Can't Be Empty");
            RuleFor(xx => xx.Country).MaximumLength(3).MinimumLength(1).When(xx=>!String.IsNullOrEmpty(xx.Country)).WithMessage("Corresponding Country Can't Have More Than 3 Character's and Less Than 1 Character");
            RuleFor(xx => xx.PINCode).NotEmpty().WithMessage("PINCode Can't Be Empty");
            RuleFor(xx => xx.PINCode).MaximumLength(10).MinimumLength(6).When(xx=>!String.IsNullOrEmpty(xx.PINCode)).WithMessage("Corresponding Address Pincode Can't Have More Than 10 Character's And Less Than 6 Charcter's");
            // The lookahead rejects six zeros and the anchors allow exactly six digits, so 560001
            // passes and 000000 fails, while 1234567 meets the 6 to 10 length rule above yet still
            // fails here.
            RuleFor(xx => xx.PINCode).Matches("(?!0{6})^[0-9]{6}$").When(xx=>!String.IsNullOrEmpty(xx.PINCode)).WithMessage("PinCode Not in Correct Formate");

        }    }
}
