/*
 * Checks a client bank detail record with FluentValidation: the bank name, address and account
 * number are required and length-bounded, and the account type is optional but limited to a fixed
 * set of two-character codes. Length checks run only on non-empty values, so an empty field yields
 * just its NotEmpty message.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCIMCXMaster;
using System;

namespace Dravonix.Models.MastersValidator.UCIMCXValidation
{
    public class UCIMCXClientBankValidation : AbstractValidator<UCIMCXClientBankDetail>
    {


        public UCIMCXClientBankValidation() {

            RuleFor(xx => xx.BankName).MaximumLength(60).MinimumLength(3).When(xx => !String.IsNullOrEmpty(xx.BankName)).WithMessage("Bank Name Can Have Max 60 and Min 3 Character's");
            RuleFor(xx => xx.BankName).NotEmpty().WithMessage("Bank Name Can't Be Empty");
            RuleFor(xx => xx.BankAddress).MaximumLength(255).MinimumLength(3).When(xx => !String.IsNullOrEmpty(xx.BankAddress)).WithMessage("Bank Address Can Have Max 255 and Min 3 Character's");
            RuleFor(xx => xx.BankAddress).NotEmpty().WithMessage("Bank Address Can't Be Empty");
            RuleFor(xx => xx.BankAccountNo).MaximumLength(25).MinimumLength(1).When(xx => !String.IsNullOrEmpty(xx.BankAccountNo)).WithMessage("Bank Account No Can Have Max 25 and Min 1 Character's");
            RuleFor(xx => xx.BankAccountNo).NotEmpty().WithMessage("Bank Account No Can't Be Empty");
            RuleFor(xx => xx.BankAccountType).Length(2).When(xx => !String.IsNullOrEmpty(xx.BankAccountType)).WithMessage("Bank Account Type Must Have Exactly 2 Character's");

            // Runs on the whole record and reports under the name Bank Account Type, so 12 passes
            // the exact-length rule above but fails here, while an empty type skips both checks.
            RuleFor(xx=>xx).Custom((data,context) => {
                if (!String.IsNullOrEmpty(data.BankAccountType) && !data.BankAccountType.Equals("10") && !data.BankAccountType.Equals("11") && !data.BankAccountType.Equals("99"))
                {
                    context.AddFailure("Bank Account Type", "Bank Account Type Have Wrong Value");
                }
            });
        }
    }
}
