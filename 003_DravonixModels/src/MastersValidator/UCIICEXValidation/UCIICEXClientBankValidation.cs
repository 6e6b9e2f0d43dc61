/*
 * Validates a client bank detail with FluentValidation. Each of the four fields is optional and is
 * only length-capped when filled. A whole-record rule then makes BranchCode and BankAccountNo
 * required once a BankCode is given.
 */
using Dravonix.Models.Masters.UCIICEXMaster;
using FluentValidation;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.MastersValidator.UCIICEXValidation
{
    public class UCIICEXClientBankValidation : AbstractValidator<Dravonix.Models.Masters.UCIICEXMaster.UCIICEXClientBankDetail>
    {
        public UCIICEXClientBankValidation()
        {
            RuleFor(xx => xx.BankCode).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.BankCode)).WithMessage("Bank Code Can Have Max 10  Charater's");
            RuleFor(xx => xx.BranchCode).MaximumLength(15).When(xx => !string.IsNullOrEmpty(xx.BranchCode)).WithMessage("Branch Code Can Have Max 15  Charater's");
            RuleFor(xx => xx.BankAccountNo).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.BankAccountNo)).WithMessage("Bank Account No. Can Have Max 20  Charater's");
            RuleFor(xx => xx.CurrencyCode).MaximumLength(3).When(xx => !string.IsNullOrEmpty(xx.CurrencyCode)).WithMessage("Currency Code Can Have Max 3  Charater's");

            // The rule runs on the whole record because it links fields. AddFailure names the
            // property, so each message attaches to BranchCode or BankAccountNo, and both can be
            // reported in one pass.
            RuleFor(xx=>xx).Custom((data,context) => 
            {
                // An empty BankCode skips both checks, so a record with no bank details at all
                // passes.
                if(!string.IsNullOrEmpty(data.BankCode))
                {
                    if(string.IsNullOrEmpty(data.BranchCode))
                    {
                        context.AddFailure("BranchCode", "Branch Code Can't Be Empty if Bank Code is Not Empty");
                    }
                    if(string.IsNullOrEmpty(data.BankAccountNo))
                    {
                        context.AddFailure("BankAccountNo", "Bank Account No Can't Be Empty if Bank Code is Not Empty");
                    }
                }
            });

        }
    }
}
