/*
 * Validates a client bank detail record with FluentValidation. Bank name, address, account type,
 * account number, MICR and IFSC must each be non-empty and within a maximum length. Account type
 * must also be one of four fixed codes. Length and emptiness are separate rules, so one bad value
 * can produce more than one failure.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCINCDXMaster;

namespace Dravonix.Models.MastersValidator.UCINCDXValidation
{
    public class UCINCDXClientBankValidation : AbstractValidator<UCINCDXClientBankDetail>
    {
        public UCINCDXClientBankValidation()
        {
            RuleFor(xx => xx.BankName).MaximumLength(50).WithMessage("Bank Name Can Have Max 50 Character's");
            RuleFor(xx => xx.BankName).NotEmpty().WithMessage("Bank Name Can't Be Empty");
            RuleFor(xx => xx.BankAddress).MaximumLength(120).WithMessage("Bank Address Can Have Max 120 Character's");
            RuleFor(xx => xx.BankAddress).NotEmpty().WithMessage("Bank Address Can't Be Empty");
            RuleFor(xx => xx.BankAccountType).MaximumLength(15).WithMessage("Account Type Can Have Max 15 Character's");
            RuleFor(xx => xx.BankAccountType).NotEmpty().WithMessage("Account Type Can't Be Empty");
            // Runs on the whole object and skips a null or empty type, which NotEmpty already
            // reports. The failure is keyed "AccountType", not "BankAccountType". For example,
            // "11" passes, while "13" or "10 " fails, because Equals compares exactly.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.BankAccountType) && !data.BankAccountType.Equals("10") && !data.BankAccountType.Equals("11") && !data.BankAccountType.Equals("12") && !data.BankAccountType.Equals("99"))
                {
                    context.AddFailure("AccountType", "Account Type Have Wrong Value");
                }
            });
            RuleFor(xx => xx.BankAccountNo).MaximumLength(25).WithMessage("Account No. Can Have Max 25 Charater's");
            RuleFor(xx => xx.BankAccountNo).NotEmpty().WithMessage("Account No. Can't Be Empty");
            RuleFor(xx => xx.BankMICR).MaximumLength(25).WithMessage("Bank MICR Can Have Max 9 Charater's");
            RuleFor(xx => xx.BankMICR).NotEmpty().WithMessage("Bank MICR Can't Be Empty");
            RuleFor(xx => xx.BankIFSC).MaximumLength(15).WithMessage("Bank IFSC Can Have Max 15 Charater's");
            RuleFor(xx => xx.BankIFSC).NotEmpty().WithMessage("Bank IFSC Can't Be Empty");
        }


    }
}
