/*
 * Validates a UCIMSEClientBankDetail's four bank fields with FluentValidation. Each field gets a
 * length check that runs only when the field is filled, plus a custom whole-object rule driven by
 * Category. When Category is set and is not one of 04, 06, 12, 18, 19, 20, 24, 25 or 26, each bank
 * field is required on its own. When Category is one of those codes, a field is reported only if
 * it is empty and the other three are all filled. An empty Category skips every requirement, and
 * all failures are collected, so one record can produce several.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCIMSEMaster;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.MastersValidator.UCIMSEValidation
{
    public class UCIMSEClientBankValidation : AbstractValidator<UCIMSEClientBankDetail>
    {
        public UCIMSEClientBankValidation()
        {
            // When covers both length checks, so a null or empty BankName passes here. The
            // WithMessage text attaches only to MinimumLength, so a name over 60 characters gets
            // FluentValidation's default message.
            RuleFor(xx => xx.BankName).MaximumLength(60).MinimumLength(3).When(xx => !string.IsNullOrEmpty(xx.BankName)).WithMessage("Bank Name Can Have Max 60 and Min 3 Character's");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    // Category comparisons are exact ordinal matches, so "4" or " 04" count as
                    // outside the list. For example, Category "01" with an empty BankName fails
                    // here.
                    if (!data.Category.Equals("04") && !data.Category.Equals("06") && !data.Category.Equals("12") && !data.Category.Equals("18") && !data.Category.Equals("19") && !data.Category.Equals("20") && !data.Category.Equals("24") && !data.Category.Equals("25") && !data.Category.Equals("26") && string.IsNullOrEmpty(data.BankName))
                    {
                        context.AddFailure("BankName", "Bank Name Can't Be Empty in Case Of Category 04,06,12,18,19,20,24,25,26");
                    }
                    // For a listed code the bank block is all-or-nothing. Category "12" with
                    // address, account number and type filled but no name fails. Category "12"
                    // with all four fields empty passes.
                    if (data.Category.Equals("04") || data.Category.Equals("06") || data.Category.Equals("12") || data.Category.Equals("18") || data.Category.Equals("19") || data.Category.Equals("20") || data.Category.Equals("24") || data.Category.Equals("25") || data.Category.Equals("26"))
                    {
                        if (!string.IsNullOrEmpty(data.BankAddress) && !string.IsNullOrEmpty(data.BankAccountNo) && !string.IsNullOrEmpty(data.BankAccountType) && string.IsNullOrEmpty(data.BankName))
                        {
                            context.AddFailure("BankName", "Bank Name Can't Be Empty When BankAddress,BankAccountNo,BankAccountType Is Present");
                        }
                    }
                }
            });

            RuleFor(xx => xx.BankAddress).MaximumLength(255).MinimumLength(3).When(xx => !string.IsNullOrEmpty(xx.BankAddress)).WithMessage("Bank Address Can Have Max 255 and Min 3 Character's");
            // Mirrors the BankName rule for the address. The same nine codes decide whether the
            // address is required alone or only alongside the other three fields.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (!data.Category.Equals("04") && !data.Category.Equals("06") && !data.Category.Equals("12") && !data.Category.Equals("18") && !data.Category.Equals("19") && !data.Category.Equals("20") && !data.Category.Equals("24") && !data.Category.Equals("25") && !data.Category.Equals("26") && string.IsNullOrEmpty(data.BankAddress))
                    {
                        context.AddFailure("BankAddress", "Bank Address Can't Be Empty in Case Of Category 04,06,12,18,19,20,24,25,26");
                    }
                    if (data.Category.Equals("04") || data.Category.Equals("06") || data.Category.Equals("12") || data.Category.Equals("18") || data.Category.Equals("19") || data.Category.Equals("20") || data.Category.Equals("24") || data.Category.Equals("25") || data.Category.Equals("26"))
                    {
                        if (!string.IsNullOrEmpty(data.BankName) && !string.IsNullOrEmpty(data.BankAccountNo) && !string.IsNullOrEmpty(data.BankAccountType) && string.IsNullOrEmpty(data.BankAddress))
                        {
                            context.AddFailure("BankAddress", "Bank Address Can't Be Empty When BankAddress,BankName,BankAccountType Is Present");
                        }
                    }
                }
            });


            // Empty values skip this whole chain, so in effect only the 25-character cap can fail.
            RuleFor(xx => xx.BankAccountNo).MaximumLength(25).MinimumLength(1).When(xx => !string.IsNullOrEmpty(xx.BankAccountNo)).WithMessage("Bank Account No Can Have Max 25 and Min 1 Character's");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    // Outside the listed codes, a missing account number is reported even when
                    // every other bank field is empty. Category "01" with no bank data at all
                    // therefore yields four failures, one from each custom rule.
                    if (!data.Category.Equals("04") && !data.Category.Equals("06") && !data.Category.Equals("12") && !data.Category.Equals("18") && !data.Category.Equals("19") && !data.Category.Equals("20") && !data.Category.Equals("24") && !data.Category.Equals("25") && !data.Category.Equals("26") && string.IsNullOrEmpty(data.BankAccountNo))
                    {
                        context.AddFailure("BankAccountNo", "Bank Account No. Can't Be Empty in Case Of Category 04,06,12,18,19,20,24,25,26");
                    }
                    if (data.Category.Equals("04") || data.Category.Equals("06") || data.Category.Equals("12") || data.Category.Equals("18") || data.Category.Equals("19") || data.Category.Equals("20") || data.Category.Equals("24") || data.Category.Equals("25") || data.Category.Equals("26"))
                    {
                        if (!string.IsNullOrEmpty(data.BankName) && !string.IsNullOrEmpty(data.BankAddress) && !string.IsNullOrEmpty(data.BankAccountType) && string.IsNullOrEmpty(data.BankAccountNo))
                        {
                            context.AddFailure("BankAccountNo", "Bank Account No. Can't Be Empty When BankAddress,BankName,BankAccountType Is Present");
                        }
                    }
                }
            });

            // Length(2) runs only on filled values. Together with the next rule, a filled type
            // must be exactly "10", "11" or "99".
            RuleFor(xx => xx.BankAccountType).Length(2).When(xx => !string.IsNullOrEmpty(xx.BankAccountType)).WithMessage("Bank Account No Must Have Exactly 2 Character's");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.BankAccountType) && !data.BankAccountType.Equals("10") && !data.BankAccountType.Equals("11") && !data.BankAccountType.Equals("99"))
                {
                    // This failure is keyed as "Bank Account Type" with spaces, apart from the
                    // "BankAccountType" key used below. Consumers that group errors by property
                    // name see the two separately.
                    context.AddFailure("Bank Account Type", "Bank Account Type Have Wrong Value");
                }
            });
            // Unlike the code check above, this rule is skipped entirely when Category is null or
            // empty.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (!data.Category.Equals("04") && !data.Category.Equals("06") && !data.Category.Equals("12") && !data.Category.Equals("18") && !data.Category.Equals("19") && !data.Category.Equals("20") && !data.Category.Equals("24") && !data.Category.Equals("25") && !data.Category.Equals("26") && string.IsNullOrEmpty(data.BankAccountType))
                    {
                        context.AddFailure("BankAccountType", "Bank Account Type Can't Be Empty in Case Of Category 04,06,12,18,19,20,24,25,26");
                    }
                    if (data.Category.Equals("04") || data.Category.Equals("06") || data.Category.Equals("12") || data.Category.Equals("18") || data.Category.Equals("19") || data.Category.Equals("20") || data.Category.Equals("24") || data.Category.Equals("25") || data.Category.Equals("26"))
                    {
                        // Example: Category "25" with name, address and account number filled and
                        // type empty fails here. With type "10" instead, it passes this rule and
                        // the code check.
                        if (!string.IsNullOrEmpty(data.BankName) && !string.IsNullOrEmpty(data.BankAddress) && !string.IsNullOrEmpty(data.BankAccountNo) && string.IsNullOrEmpty(data.BankAccountType))
                        {
                            context.AddFailure("BankAccountType", "Bank Account Type Can't Be Empty When BankAddress,BankName,BankAccountNo Is Present");
                        }
                    }
                }
            });

        }
    }
}
