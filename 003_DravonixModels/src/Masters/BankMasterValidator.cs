/*
 * Declares FluentValidation rules for BankMaster: BankID and BankName are required, and BankID,
 * BankName and BankShortCode are capped at 20, 250 and 10 characters. Each check is its own rule,
 * so one Validate call reports all failing fields.
 */
using FluentValidation;
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    internal class BankMasterValidator : AbstractValidator<BankMaster>
    {
        public BankMasterValidator()
        {
            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankMaster, string>>)(x => x.BankID)).NotEmpty();

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankMaster, string>>)(x => x.BankID)).MaximumLength(20).WithMessage("Bank ID Can't Exceed 20 Character");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankMaster, string>>)(x => x.BankName)).NotEmpty();

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankMaster, string>>)(x => x.BankName)).MaximumLength(250).WithMessage("Bank Name Exceeding 250 Character");

            // BankShortCode has no NotEmpty rule, so null passes, while an 11-character code
            // fails.
            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankMaster, string>>)(x => x.BankShortCode)).MaximumLength(10).WithMessage("Short Code Exceeding 10 Character");
        }
    }
}
