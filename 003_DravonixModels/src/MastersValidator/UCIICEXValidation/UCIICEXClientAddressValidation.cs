/*
 * Checks a client address record with FluentValidation before it is accepted. Six fields must be
 * present: AddressType, AddressLine1, City, StateCode, PINCode and CountryCode. Every text field
 * has a length cap, and each cap is checked only when the value is non-empty, so a missing
 * required field reports just its "Can't Be Empty" message. AddressLine2, AddressLine3 and Country
 * are optional and are only capped.
 */
using Dravonix.Models.Masters.UCIICEXMaster;
using FluentValidation;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.MastersValidator.UCIICEXValidation
{
    public class UCIICEXClientAddressValidation : AbstractValidator<Dravonix.Models.Masters.UCIICEXMaster.UCIICEXClientAddress>
    {
        public UCIICEXClientAddressValidation()
        {
            // The When guard skips the length check for null or "", and the NotEmpty rule on the
            // next line reports that case instead.
            RuleFor(xx => xx.AddressType).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.AddressType)).WithMessage("Address Type Can Have Max 10 Charater's");
            RuleFor(xx => xx.AddressType).NotEmpty().WithMessage("Address Type Can't Be Empty");
            RuleFor(xx => xx.AddressLine1).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.AddressLine1)).WithMessage("Address Line 1 Can Have Max 30 Charater's");
            RuleFor(xx => xx.AddressLine1).NotEmpty().WithMessage("Address Line 1 Can't Be Empty");
            RuleFor(xx => xx.AddressLine2).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.AddressLine2)).WithMessage("Address Line 2 Can Have Max 30 Charater's");
            RuleFor(xx => xx.AddressLine3).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.AddressLine3)).WithMessage("Address Line 3 Can Have Max 30 Charater's");
            RuleFor(xx => xx.City).NotEmpty().WithMessage("City Can't Be Empty");
            RuleFor(xx => xx.City).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.City)).WithMessage("City Can Have Max 20 Charater's");
            RuleFor(xx => xx.Country).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.Country)).WithMessage("Country Can Have Max 20 Charater's");
            RuleFor(xx => xx.StateCode).NotEmpty().WithMessage("State Can't Be Empty");
            RuleFor(xx => xx.StateCode).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.StateCode)).WithMessage("State Can Have Max 20 Charater's");
            RuleFor(xx => xx.PINCode).NotEmpty().WithMessage("PinCode Can't Be Empty");
            RuleFor(xx => xx.PINCode).MaximumLength(15).When(xx => !string.IsNullOrEmpty(xx.PINCode)).WithMessage("PinCode Can Have Max 15 Charater's");
            RuleFor(xx => xx.CountryCode).NotEmpty().WithMessage("Country Code Can't Be Empty");
            // CountryCode is capped at two characters, so "IN" passes while "IND" (length 3) fails
            // with the message below.
            RuleFor(xx => xx.CountryCode).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.CountryCode)).WithMessage("Country Code Can Have Max 2 Charater's");
        }
    }
}
