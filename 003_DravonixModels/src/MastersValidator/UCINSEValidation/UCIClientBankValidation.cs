/*
 * Checks a client bank record with FluentValidation using two kinds of rules. The length rules on
 * bank name, address and account number run only when the field has text, so on their own they
 * never flag a missing value. Separate whole-object Custom rules make those three fields mandatory
 * unless Category is empty or one of a fixed set of codes. A last Custom rule limits the account
 * type to a few codes.
 */
using System;
using FluentValidation;
using Dravonix.Models.Masters.UCI;

namespace Dravonix.Models.MastersValidator.UCINSEValidation
{
    public class UCIClientBankValidation : AbstractValidator<UCINSEClientBank>
    {
        public UCIClientBankValidation()
        {
            // Only a non-empty name is checked here, so a two-letter name fails but a null name
            // passes this rule and is left to the Category rule below.
            RuleFor(xx => xx.BankName).MaximumLength(60).MinimumLength(3).WithMessage("Bank Name Can Have Max 60 and Min 3 Character's").When(xx => !string.IsNullOrEmpty(xx.BankName));
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.Category))
                {
                    // This is an exact string comparison against the exempt codes 6, 7, 8, 9, 12,
                    // 16, 21, 22, 23 and 24. Any other non-empty code, such as "1" or "06", falls
                    // through and requires the bank name.
                    if (!data.Category.Equals("6") && !data.Category.Equals("7") && !data.Category.Equals("8") && !data.Category.Equals("9") && !data.Category.Equals("12") && !data.Category.Equals("16") && !data.Category.Equals("21") && !data.Category.Equals("23") && !data.Category.Equals("22") && !data.Category.Equals("24"))
                    {
                        if (String.IsNullOrEmpty(data.BankName))
                        {
                            context.AddFailure("BankName", "Bank Name Can't Be Empty");
                        }
                    }
                }
            });

            RuleFor(xx => xx.BankAddress).MaximumLength(255).MinimumLength(3).WithMessage("Bank Address Can Have Max 255 and Min 3 Character's").When(xx => !string.IsNullOrEmpty(xx.BankAddress));
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.Category))
                {
                    // This uses the same exempt Category list as the bank name rule, so with
                    // Category "1" and no address a failure is keyed to BankAddress.
                    if (!data.Category.Equals("6") && !data.Category.Equals("7") && !data.Category.Equals("8") && !data.Category.Equals("9") && !data.Category.Equals("12") && !data.Category.Equals("16") && !data.Category.Equals("21") && !data.Category.Equals("23") && !data.Category.Equals("22") && !data.Category.Equals("24"))
                    {
                        if (String.IsNullOrEmpty(data.BankAddress))
                        {
                            context.AddFailure("BankAddress", "Bank Address Can't Be Empty");
                        }
                    }
                }
            });

            RuleFor(xx => xx.BankAccountNo).MaximumLength(25).MinimumLength(1).WithMessage("Bank Account No Can Have Max 25 and Min 1 Character's").When(xx => !string.IsNullOrEmpty(xx.BankAccountNo));
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.Category))
                {
                    // Again the same exempt list applies, so Category "3" with an empty account
                    // number adds a BankAccountNo failure.
                    if (!data.Category.Equals("6") && !data.Category.Equals("7") && !data.Category.Equals("8") && !data.Category.Equals("9") && !data.Category.Equals("12") && !data.Category.Equals("16") && !data.Category.Equals("21") && !data.Category.Equals("23") && !data.Category.Equals("22") && !data.Category.Equals("24"))
                    {
                        if (String.IsNullOrEmpty(data.BankAccountNo))
                        {
                            context.AddFailure("BankAccountNo", "Bank Account No Can't Be Empty");
                        }
                    }
                }
            });

            RuleFor(xx => xx).Custom((data, context) =>
            {
                // An empty or null account type passes. Otherwise only "10", "11" or "99" are
                // accepted, so "12" adds a failure under the key "Bank Account Type".
                if (!String.IsNullOrEmpty(data.BankAccountType) && !data.BankAccountType.Equals("10") && !data.BankAccountType.Equals("11") && !data.BankAccountType.Equals("99"))
                {
                    context.AddFailure("Bank Account Type", "Bank Account Type Have Wrong Value");
                }
            });
        }
    }
}
