/*
 * Validates an individual client's address record with FluentValidation. Optional text fields are
 * only length-checked; AddressLine1, PINCode, StateCode, Country, AddressProof, AddressProofOther
 * (conditionally) and CPSame must also be non-empty. Two cross-field rules make the free-text
 * "other" fields required when their matching code is "99".
 */
using FluentValidation;
using Dravonix.Models.Masters.UCINDMLIndividualAndNonIndividual;


namespace Dravonix.Models.MastersValidator.UCINDMLIndAndNonIndValidation
{
    public class UCINDMLIndividualClientAddressDetailValidation : AbstractValidator<UCINDMLClientAddressDetail>
    {

        public UCINDMLIndividualClientAddressDetailValidation()
        {


            // The When guard skips the length check for null or empty values, so emptiness is
            // reported only by the NotEmpty rule that follows.
            RuleFor(xx => xx.AddressLine1).MaximumLength(36).When(xx => !string.IsNullOrEmpty(xx.AddressLine1)).WithMessage("Addrss Line 1 Can Have Max 36 Charater's");
            RuleFor(xx => xx.AddressLine1).NotEmpty().WithMessage("Address Line 1 Can't Be Empty");
            RuleFor(xx => xx.AddressLine2).MaximumLength(36).When(xx => !string.IsNullOrEmpty(xx.AddressLine2)).WithMessage("Addrss Line 2 Can Have Max 36 Charater's");
            RuleFor(xx => xx.AddressLine3).MaximumLength(36).When(xx => !string.IsNullOrEmpty(xx.AddressLine3)).WithMessage("Addrss Line 3 Can Have Max 36 Charater's");
            RuleFor(xx => xx.City).MaximumLength(36).When(xx => !string.IsNullOrEmpty(xx.City)).WithMessage("City Can Have Max 36 Charater's");
            RuleFor(xx => xx.PINCode).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.PINCode)).WithMessage("PIN Can Have Max 10 Charater's");
            RuleFor(xx => xx.PINCode).NotEmpty().WithMessage("PIN Can't Be Empty");
            // StateCode allows at most two characters, which is enough for the code "99" tested by
            // the custom rule below.
            RuleFor(xx => xx.StateCode).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.StateCode)).WithMessage("State Can Have Max 2 Charater's");
            RuleFor(xx => xx.StateCode).NotEmpty().WithMessage("State Can't Be Empty");
            RuleFor(xx => xx.StateOther).MaximumLength(75).When(xx => !string.IsNullOrEmpty(xx.StateOther)).WithMessage("Other State Can Have Max 75 Charater's");
            // A Custom rule over the whole object is used because it compares two properties; the
            // failure is attached to "StateOther" so it is reported against that field. Example:
            // StateCode "99" with StateOther "" fails; StateCode "27" skips the check.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.StateCode) && data.StateCode.Equals("99") && string.IsNullOrEmpty(data.StateOther))
                {
                    context.AddFailure("StateOther", "Other State can't Be Empty if State Code is 99");
                }
            });

            RuleFor(xx => xx.Country).MaximumLength(3).When(xx => !string.IsNullOrEmpty(xx.Country)).WithMessage("Country Can Have Max 3 Charater's");
            RuleFor(xx => xx.Country).NotEmpty().WithMessage("Country Can't Be Empty");

            // AddressProof allows at most two characters, matching the "99" code tested further
            // down.
            RuleFor(xx => xx.AddressProof).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.AddressProof)).WithMessage("Address Proof Can Have Max 2 Charater's");
            RuleFor(xx => xx.AddressProof).NotEmpty().WithMessage("Address Proof Can't Be Empty");

            RuleFor(xx => xx.AddressProofOther).MaximumLength(75).When(xx => !string.IsNullOrEmpty(xx.AddressProofOther)).WithMessage("Other Address Proof Can Have Max 75 Charater's");
            // Other Address Proof is required only when AddressProof is the 'other' code "99".
            RuleFor(xx => xx.AddressProofOther).NotEmpty().When(xx => xx.AddressProof == "99").WithMessage("Other Address Proof Can't Be Empty");
            // NotEmpty rejects null, empty or default values, so CPSame must always be supplied.
            RuleFor(xx => xx.CPSame).NotEmpty().WithMessage("Correspondence Same As Permanent Address");

        }
    }
}
