/*
 * Declares FluentValidation rules for an AccountBankMaster record: length limits and required
 * checks on the firm, account, bank account, address, state and country fields, a Y/N test on the
 * primary flag, and a pincode length rule that depends on the country. The constructor registers
 * every rule once. Each RuleFor is a separate rule, so one Validate call reports every failing
 * field together instead of stopping at the first.
 */
using System;
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class AccountBankMasterValidation : AbstractValidator<AccountBankMaster>
    {
        public AccountBankMasterValidation()
        {
            // MaximumLength lets a null value through, so a missing FirmID is reported only by the
            // NotEmpty rule on the next line.
            RuleFor(xx => xx.FirmID).MaximumLength(20).WithMessage("Firm ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.FirmID).NotEmpty().WithMessage("Firm ID Can't be Empty");

            RuleFor(xx => xx.AcID).MaximumLength(20).WithMessage("Account ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.AcID).NotEmpty().WithMessage("Account ID Can't be Empty");
            RuleFor(xx => xx.AcID).NotStartWithWhiteSpace().WithMessage("Client Code Can't Have White Space in Starting");

            // Only the exact uppercase strings "Y" and "N" pass; null, empty, "y" or any other
            // value fails with this message.
            RuleFor(xx => xx.PrimaryFlag).Must(flag => flag == "Y" || flag == "N").WithMessage("PrimaryFlag Can't be Empty");

            RuleFor(xx => xx.BkAcNo).MaximumLength(30).WithMessage("Bank Account Number Can't Exceed the Limi of 30 Character's");
            RuleFor(xx => xx.BkAcNo).NotEmpty().WithMessage("Bank Account Number Can't be Empty");
            RuleFor(xx => xx.BkAcNo).NotStartWithWhiteSpace().WithMessage("Account No. Can't Have White Space in Starting");

            RuleFor(xx => xx.BkActype).MaximumLength(5).WithMessage("Bank Account Type Can't Exceed the Limit of 5 Character's");
            RuleFor(xx => xx.BkActype).NotEmpty().WithMessage("Bank Account Type Can't be Empty");

            // Bkifsc has only a length limit, so a null or empty value passes. The same holds for
            // BkMicr, ChequePrintName, BkAdd2, BkAdd3 and BkCity below.
            RuleFor(xx => xx.Bkifsc).MaximumLength(15).WithMessage("Bank IFSC Can't Exceed the Limit of 15 Character's");

            RuleFor(xx => xx.BkMicr).MaximumLength(9).WithMessage("Bank MICR Can't Exceed the Limit of 9 Character's");
            RuleFor(xx => xx.ChequePrintName).MaximumLength(250).WithMessage("Cheque Print Name Can't Exceed the Limit of 250 Character's");
            RuleFor(xx => xx.BkAdd1).MaximumLength(100).WithMessage("Bank Address Line 1 Can't Exceed the Limit of 100 Character's");
            RuleFor(xx => xx.BkAdd1).NotEmpty().WithMessage("Bank Address Line 1 Can't be Empty");

            RuleFor(xx => xx.BkAdd2).MaximumLength(100).WithMessage("Bank Address Line 2 Can't Exceed the Limit of 100 Character's");
            RuleFor(xx => xx.BkAdd3).MaximumLength(100).WithMessage("Bank Address Line 3 Can't Exceed the Limit of 100 Character's");
            RuleFor(xx => xx.BkCity).MaximumLength(100).WithMessage("Bank City Can't Exceed the Limit of 100 Character");

            // The pincode limit depends on the country. If the country is exactly "IN" (the match
            // is case-sensitive), a non-empty pincode must be exactly 6 characters, so "40001"
            // fails as well as "4000011". For any other country, including null, it may be up to
            // 10. Failures are recorded against the BkPincode property name.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if ("IN".Equals(data.BkCountry))
                {
                    // A null or empty pincode skips the length check here and is caught by the
                    // NotEmpty rule after this block.
                    if (!string.IsNullOrEmpty(data.BkPincode))
                    {
                        if (!data.BkPincode.Length.Equals(6))
                        {
                            context.AddFailure("BkPincode", "Bank Pincode Can't Exceed 6 Character's Limit in Case, Country is INDIA");
                            return;
                        }
                    }
                }

                else if (!"IN".Equals(data.BkCountry))
                {
                    if (!string.IsNullOrEmpty(data.BkPincode))
                    {
                        // For example, country "US" with pincode "12345678901" (11 characters)
                        // fails, while "1234567890" passes.
                        if (data.BkPincode.Length > 10)
                        {
                            context.AddFailure("BkPincode", "Bank Pincode Can't Exceed 10 Character's Limit in Case, Country is Not INDIA");
                        }
                    }
                }
                return;
            });
            RuleFor(xx => xx.BkPincode).NotEmpty().WithMessage("Bank Pincode Can't be Empty So Provide Required Value");

            RuleFor(xx => xx.BkState).MaximumLength(5).WithMessage("Bank State Can't Exceed 5 Character");
            RuleFor(xx => xx.BkState).NotEmpty().WithMessage("Bank State Can't be Empty So Provide Required Value");

            RuleFor(xx => xx.BkCountry).MaximumLength(5).WithMessage("Bank Country Can't Exceed 5 Character");
            RuleFor(xx => xx.BkCountry).NotEmpty().WithMessage("Bank Country Can't be Empty So Provied Required Value");
        }
    }
}
