using FluentValidation;
using Dravonix.Models.Masters.UCIMSEMaster;
using System;

namespace Dravonix.Models.MastersValidator.UCIMSEValidation
{
    public class UCIMSEClientAddressValidation : AbstractValidator<UCIMSEClientAddress>
    {
        public UCIMSEClientAddressValidation()
        {
            // NotEmpty rejects null, empty and whitespace-only text, so the length rule below is
            // guarded to skip null or empty values.
            RuleFor(xx => xx.AddressLine1)
            .NotEmpty()
            .WithMessage("Corresponding Address Line 1 Can't Be Empty");

            RuleFor(xx => xx.AddressLine1)
            .MaximumLength(255)
            .MinimumLength(5)
            .WithMessage("Corresponding Address Line 1 Can Have Max 255 Character's And Min 5 Character's")
            .When(xx => !string.IsNullOrEmpty(xx.AddressLine1));

            RuleFor(xx => xx.AddressLine2)
            .MaximumLength(255)
            .MinimumLength(3)
            .WithMessage("Corresponding Address Line 2 Can Have Max 255 Character's And Min 3 Character's")
            .When(xx => !string.IsNullOrEmpty(xx.AddressLine2));

            RuleFor(xx => xx.AddressLine3)
            .MaximumLength(255)
            .MinimumLength(3)
            .WithMessage("Corresponding Address Line 3 Can Have Max 255 Character's And Min 3 Character's")
            .When(xx => !string.IsNullOrEmpty(xx.AddressLine3));

            RuleFor(xx => xx.City)
            .NotEmpty()
            .WithMessage("Corresponding City Can't Be Empty");

            RuleFor(xx => xx.City)
            .MaximumLength(50)
            .MinimumLength(2)
            .WithMessage("City Can Have Max 50 Character's And Min 2 Character's")
            .When(xx => !string.IsNullOrEmpty(xx.City));

            RuleFor(xx => xx.StateCode)
            .NotEmpty()
            .WithMessage("Corresponding State Can't Be Empty");

            // Empty values are already excluded by the guard, so the minimum of 1 cannot fail here
            // and only the two-character limit matters.
            RuleFor(xx => xx.StateCode)
            .MaximumLength(2)
            .MinimumLength(1)
            .WithMessage("Corresponding State Can't Have More Than 2 And Less Than 1 Character")
            .When(xx => !string.IsNullOrEmpty(xx.StateCode));

            RuleFor(xx => xx.Country)
                .NotEmpty()
                .WithMessage("Corresponding Country Can't Be Empty");

            RuleFor(xx => xx.Country)
            .MaximumLength(3)
            .MinimumLength(1)
            .WithMessage("Corresponding Country Can't Have More Than 3 Character's and Less Than 1 Character")
            .When(xx => !string.IsNullOrEmpty(xx.Country));


            // This bound allows 6 to 10 characters, but the format rule below needs exactly six
            // digits, so "1234567" passes here and fails there.
            RuleFor(xx => xx.PINCode)
            .MaximumLength(10)
            .MinimumLength(6)
            .WithMessage("Corresponding Address Pincode Can't Have More Than 10 Character's And Less Than 6 Charcter's")
            .When(xx => !string.IsNullOrEmpty(xx.PINCode));

                // The lookahead rejects "000000", and the anchors require exactly six digits, so
                // "560001" passes while "56000A" fails.
                RuleFor(xx => xx.PINCode)
                .Matches(@"(?!0{6})^[0-9]{6}$")
                .WithMessage("PinCode Not in Correct Formate")
                .When(xx => !string.IsNullOrEmpty(xx.PINCode));


            // Runs on the whole object so Category and PINCode can be read together, and it
            // records the failure under the PINCode property name.
            RuleFor(xx => xx)
                .Custom((data, context) =>
                {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    // Equals is an exact ordinal comparison, so "06" triggers the check while "6"
                    // or " 06" do not; a category outside the list, such as "02", never requires a
                    // PIN.
                    if (data.Category.Equals("01") || data.Category.Equals("03") || data.Category.Equals("06") || data.Category.Equals("08") || data.Category.Equals("09") || data.Category.Equals("12") || data.Category.Equals("13") || data.Category.Equals("15") || data.Category.Equals("16") || data.Category.Equals("17") || data.Category.Equals("18") || data.Category.Equals("19") || data.Category.Equals("20") || data.Category.Equals("22"))
                    {
                        if (string.IsNullOrEmpty(data.PINCode))
                        {
                            context.AddFailure("PINCode", "PINCode Can't Be Empty in Case Of Category 01,03,06,08,09,12,13,15,16,17,18,19,20,22");
                        }
                    }
                }
            });


        }
    }
}
