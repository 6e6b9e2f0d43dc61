/*
 * Requires the core bank details of a KYC record. Each NotEmpty rule fails with its own message on
 * a null, empty or default value, and the rules are checked one by one, so a single call can
 * report several missing fields at once.
 */
using FluentValidation;
using Dravonix.Models.KYC;
using System.Runtime.Remoting.Messaging;
namespace Dravonix.Models.MastersValidator
{
    public class KYCBankMasterValidation : AbstractValidator<KYCBankMaster>
    {
        public KYCBankMasterValidation()
        {
            {
                RuleFor(xx => xx.RegistrationNo).NotEmpty().WithMessage("Registration Can't Be Empty");
                // NotEmpty also counts a type's default value as empty, so if this property is not
                // a string, a zero or false value fails here too.
                RuleFor(xx => xx.PrimaryFlag).NotEmpty().WithMessage("Primary Flag Can't Be Empty");
                RuleFor(xx => xx.BankAccountNumber).NotEmpty().WithMessage("Bank Account Can't Be Empty");
                RuleFor(xx => xx.BankAccountType).NotEmpty().WithMessage("Bank Account Can't Be Empty");
                RuleFor(xx => xx.BankCode).NotEmpty().WithMessage("Bank Code Can't Be Empty");
                RuleFor(xx => xx.BankAddress1).NotEmpty().WithMessage("Bank Address Line 1 Can't Be Empty");
                RuleFor(xx => xx.BankPincode).NotEmpty().WithMessage("Bank PinCode Can't Be Empty");
                RuleFor(xx => xx.BankState).NotEmpty().WithMessage("Bank State Can't Be Empty");
                RuleFor(xx => xx.BankCountry).NotEmpty().WithMessage("Bank Country Can't Be Empty");
            }
        }
    }
}
