/*
 * Validates a GeneralLedger record with FluentValidation. The constructor registers per-property
 * rules for required fields, length limits and ID formats, then one object-level rule that ties
 * AccountCategory to ParentCode. Running the validator collects every failing rule's message into
 * one result.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using System;
using System.Runtime.Remoting.Messaging;


namespace Dravonix.Models.MastersValidator
{
    public class GeneralLedgerValidation : AbstractValidator<GeneralLedger>
    {
        public GeneralLedgerValidation()
        {
            {
                // NotEmpty rejects null, empty or whitespace text, while MaximumLength lets null
                // pass, so a missing value reports only the empty message.
                RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty").MaximumLength(20).WithMessage("Client Code Can't Exceed the Limit of 20 Character's");
                RuleFor(xx => xx.Name).NotEmpty().WithMessage("Name Can't Be Empty").MaximumLength(250).WithMessage("Name Can't Exceed the Limit of 250 Character's");
                RuleFor(xx => xx.MainGroup).NotEmpty().WithMessage("Main Group Can't Be Empty").MaximumLength(100).WithMessage("Main Group Can't Exceed the Limit of 100 Character's");
                RuleFor(xx => xx.TaxState).MaximumLength(5).WithMessage("Tax State Can't Exceed the Limit of 5 Character's");
                RuleFor(xx => xx.BranchID).NotEmpty().WithMessage("Branch ID Can't Be Empty").MaximumLength(20).WithMessage("Branch ID Can't Exceed the Limit of 20 Character's");
                RuleFor(xx => xx.SubBranchID).MaximumLength(20).WithMessage("Sub Branch ID Can't Exceed the Limit of 20 Character's");
                RuleFor(xx => xx.GSTRegNo).MaximumLength(20).WithMessage("GST Reg. No Can't Exceed the Limit of 20 Character's");
                // Checked only when a value is present. The pattern fixes exactly 15 characters: 2
                // digits, 5 upper-case letters, 4 digits, 1 letter, then 3 letters or digits, so
                // lower-case input fails.
                RuleFor(xx => xx.GSTRegNo).Matches(@"^[0-9]{2}[A-Z]{5}[0-9]{4}[A-Z]{1}[0-9A-Z]{1}[0-9A-Z]{1}[0-9A-Z]{1}$").WithMessage("GST Reg. No. Not in Correct Formate").When(xx => !string.IsNullOrEmpty(xx.GSTRegNo));
                RuleFor(xx => xx.PANNo).MaximumLength(10).WithMessage("PAN No. Can't Exceed the Limit of 10 Character's").When(xx=>!string.IsNullOrEmpty(xx.PANNo));
                // Accepts exactly 10 characters in either case, five letters, four digits and one
                // letter, for example ABCDE1234F.
                RuleFor(xx => xx.PANNo).Matches(@"^[A-Za-z]{5}\d{4}[A-Za-z]{1}$").WithMessage("PAN Number is Not in Correct Format").When(xx => !string.IsNullOrEmpty(xx.PANNo)); 
                RuleFor(xx => xx.RMCode).MaximumLength(20).WithMessage("RM Code Can't Exceed the Limit of 20 Character's");
                RuleFor(xx => xx.AccountCategory).MaximumLength(20).WithMessage("Account Category Can't Exceed the Limit of 20 Character's");
                // Runs on the whole object because the check spans two properties, and the failure
                // is filed under ParentCode. The category match is exact and case-sensitive, so
                // "bmc" does not require a parent code.
                RuleFor(xx => xx).Custom((data, context) =>
                {
                    if (!string.IsNullOrEmpty(data.AccountCategory))
                    {
                        if (data.AccountCategory.Equals("BMC") || data.AccountCategory.Equals("FDR"))
                        {
                            if (string.IsNullOrEmpty(data.ParentCode))
                            {
                                context.AddFailure("ParentCode", "Parent Code is required when account category is BMC or FDR");
                            }
                        }
                    }
                });

            }
        }
    }
}
