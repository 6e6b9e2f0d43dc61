/*
 * Validates an NSE client bank record from the UCI masters with FluentValidation, checking bank
 * name, bank address and bank account number. Each of the three fields gets two independent rules.
 * One is a length check that runs only when the field has text. The other is a custom rule on the
 * whole record that makes the field required unless Category is empty or one of ten exempt codes.
 * FluentValidation runs every registered rule, so one record can produce several failures.
 */
using System;
using Dravonix.Models.Masters.UCI;
using FluentValidation;
using FluentValidation.Validators;

namespace Dravonix.Models.UCCModificationValidation.UCC.NSE
{
    public class UCIClientBankModifValidation : AbstractValidator<UCINSEClientBank>
    {
        public UCIClientBankModifValidation()
        {
            // Length bounds apply only to non-empty names, so a missing name passes this rule and
            // is caught, if at all, by the category rule below; for example "AB" fails at 2
            // characters.
            RuleFor(xx => xx.BankName).MaximumLength(60).MinimumLength(3).WithMessage("Bank Name Can Have Max 60 and Min 3 Character's").
                When(xx => (!String.IsNullOrEmpty(xx.BankName))); ;
            // The rule is attached to the whole record because the requirement depends on
            // Category, and AddFailure names BankName so the error still maps to that field.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // A null or empty Category exempts all three fields from being required.
                if (!String.IsNullOrEmpty(data.Category))
                {
                    // String.Equals is exact and ordinal: Category "5" with an empty name fails,
                    // "12" does not, and " 12" with a leading space is not exempt.
                    if (!data.Category.Equals("6")
                        && !data.Category.Equals("7")
                        && !data.Category.Equals("8")
                        && !data.Category.Equals("9")
                        && !data.Category.Equals("12")
                        && !data.Category.Equals("16")
                        && !data.Category.Equals("21")
                        && !data.Category.Equals("23")
                        && !data.Category.Equals("22")
                        && !data.Category.Equals("24"))
                    {
                        if (String.IsNullOrEmpty(data.BankName))
                        {
                            context.AddFailure("BankName", "Bank Name Can't Be Empty");

                        }
                    }
                }
            });


            RuleFor(xx => xx.BankAddress).MaximumLength(255).MinimumLength(3).WithMessage("Bank Address Can Have Max 255 and Min 3 Character's").
                When(xx => (!String.IsNullOrEmpty(xx.BankAddress))); ;
            // This repeats the exemption list from the bank name rule, so changing one list leaves
            // the other two unchanged.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.Category))
                {
                    if (!data.Category.Equals("6")
                        && !data.Category.Equals("7")
                        && !data.Category.Equals("8")
                        && !data.Category.Equals("9")
                        && !data.Category.Equals("12")
                        && !data.Category.Equals("16")
                        && !data.Category.Equals("21")
                        && !data.Category.Equals("23")
                        && !data.Category.Equals("22")
                        && !data.Category.Equals("24"))
                    {
                        if (String.IsNullOrEmpty(data.BankAddress))
                        {
                            context.AddFailure("BankAddress", "Bank Address Can't Be Empty");

                        }
                    }
                }
            });

            // Under the When guard the value has at least one character, so only the 25-character
            // maximum can fail here.
            RuleFor(xx => xx.BankAccountNo).MaximumLength(25).MinimumLength(1).WithMessage("Bank Account No Can Have Max 25 and Min 1 Character's").
                When(xx => (!String.IsNullOrEmpty(xx.BankAccountNo))); ;
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.Category))
                {
                    if (!data.Category.Equals("6")
                        && !data.Category.Equals("7")
                        && !data.Category.Equals("8")
                        && !data.Category.Equals("9")
                        && !data.Category.Equals("12")
                        && !data.Category.Equals("16")
                        && !data.Category.Equals("21")
                        && !data.Category.Equals("23")
                        && !data.Category.Equals("22")
                        && !data.Category.Equals("24"))
                    {
                        if (String.IsNullOrEmpty(data.BankAccountNo))
                        {
                            context.AddFailure("BankAccountNo", "Bank Account No Can't Be Empty");

                        }
                    }
                }
            });
        }
    }
}
