/*
 * Checks an individual client's address record with FluentValidation rules that the constructor
 * registers and the validator checks separately, so one field can report more than one message.
 * Length limits are skipped for null or empty values, which lets blank optional lines pass while
 * separate NotEmpty rules enforce the required fields.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCICKYC;

namespace Dravonix.Models.MastersValidator.UCICKYCIndAndNonIndValidation
{
    public class UCICKYCIndividualClientAddressDetailNewValidation : AbstractValidator<UCICKYCClientAddressDetail>
    {
        public UCICKYCIndividualClientAddressDetailNewValidation()
        {
            #region Address Line 1

            // Because the length check is skipped when the value is blank, an empty AddressLine1
            // yields only the "Can't Be Empty" message, while a 40-character line fails only this
            // length rule.
            RuleFor(xx => xx.AddressLine1)
           .MaximumLength(36)
           .When(xx => !string.IsNullOrEmpty(xx.AddressLine1))
           .WithMessage("Addrss Line 1 Can Have Max 36 Charater's");
            RuleFor(xx => xx.AddressLine1)
           .NotEmpty()
           .WithMessage("Address Line 1 Can't Be Empty");
            #endregion

            #region Address Line 2

            RuleFor(xx => xx.AddressLine2)
           .MaximumLength(36)
           .When(xx => !string.IsNullOrEmpty(xx.AddressLine2))
           .WithMessage("Addrss Line 2 Can Have Max 36 Charater's");
            #endregion

            #region Address Line 3

            RuleFor(xx => xx.AddressLine3)
           .MaximumLength(36)
           .When(xx => !string.IsNullOrEmpty(xx.AddressLine3))
           .WithMessage("Addrss Line 3 Can Have Max 36 Charater's");
            #endregion

            #region City 
            // City is optional here and only its length is limited.
            RuleFor(xx => xx.City).MaximumLength(36)
              .When(xx => !string.IsNullOrEmpty(xx.City))
              .WithMessage("City Can Have Max 36 Charater's");
            #endregion

            #region PINCode 
            // MaximumLength counts characters, so a 10-character PIN passes and an 11-character
            // one fails.
            RuleFor(xx => xx.PINCode).MaximumLength(10)
               .When(xx => !string.IsNullOrEmpty(xx.PINCode))
               .WithMessage("PIN Can Have Max 10 Charater's");

            RuleFor(xx => xx.PINCode)
                   .NotEmpty()
                   .WithMessage("PIN Can't Be Empty");
            #endregion

            #region StateCode 
            // StateCode is limited to 2 characters and Country to 3, and both are also required.
            RuleFor(xx => xx.StateCode).MaximumLength(2)
               .When(xx => !string.IsNullOrEmpty(xx.StateCode))
               .WithMessage("State Can Have Max 2 Charater's");

            RuleFor(xx => xx.StateCode)
                  .NotEmpty()
                  .WithMessage("State Can't Be Empty");
            #endregion

            #region Country 
            RuleFor(xx => xx.Country).MaximumLength(3)
          .When(xx => !string.IsNullOrEmpty(xx.Country))
          .WithMessage("Country Can Have Max 3 Charater's");

            RuleFor(xx => xx.Country)
                   .NotEmpty()
                   .WithMessage("Country Can't Be Empty");
            #endregion

            #region CPSame 
            // NotEmpty fails when CPSame is null, blank or its type's default value.
            RuleFor(xx => xx.CPSame)
                   .NotEmpty()
                   .WithMessage("Correspondence Same As Permanent Address");
            #endregion

        }
    }
}
