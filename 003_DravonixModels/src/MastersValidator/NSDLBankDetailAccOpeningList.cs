using System.Collections.Generic;
using Dravonix.Models.Masters;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Validates an NSDL account-opening bank account: account, primary flag, account number and
    /// type must be present; IFSC and MICR keep their code lengths.
    /// </summary>
    public class NSDLBankDetailAccOpeningValidation : AbstractValidator<NSDLBankDetailAO>
    {
        public NSDLBankDetailAccOpeningValidation()
        {
            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty");
            RuleFor(xx => xx.PrimaryFlag).NotEmpty().WithMessage("Primary Flag Can't Be Empty");
            RuleFor(xx => xx.BankAccountNumber).NotEmpty().WithMessage("Bank Account Number Can't Be Empty");
            RuleFor(xx => xx.BankAccountType).NotEmpty().WithMessage("Bank Account Type Can't Be Empty");
            RuleFor(xx => xx.BankIFSC).MaximumLength(15).WithMessage("IFSC Code Can't Exceed 15 Character");
            RuleFor(xx => xx.BankMICR).MaximumLength(9).WithMessage("MICR Code Can't Exceed 9 Character");
        }
    }

    /// <summary>
    /// Validates a list of NSDL account-opening bank accounts, each with the single-account rules.
    /// </summary>
    public class NSDLBankDetailAccOpeningList : AbstractValidator<List<NSDLBankDetailAO>>
    {
        public NSDLBankDetailAccOpeningList()
        {
            RuleForEach(xx => xx).SetValidator(new NSDLBankDetailAccOpeningValidation());
        }
    }
}
