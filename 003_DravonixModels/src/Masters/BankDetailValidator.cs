/*
 * Declares FluentValidation rules for BankDetail in the constructor, so each new instance has the
 * full rule set before Validate is called. Each property gets one RuleFor per check: a NotEmpty
 * rule for required fields and a MaximumLength rule with its own message. Nine fields are
 * required: ClientCode, PrimaryFlag, BankAccountNumber, BankAccountType, BankCode, BankAddress1,
 * BankPincode, BankState and BankCountry; the rest only have length caps. Because the rules are
 * separate, one Validate call reports every failing field, not just the first.
 */
using FluentValidation;
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    internal class BankDetailValidator : AbstractValidator<BankDetail>
    {
        public BankDetailValidator()
        {
            // NotEmpty fails on null, an empty string or a string of only whitespace, and uses the
            // library's default message because no WithMessage follows it.
            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.ClientCode)).NotEmpty();

            // MaximumLength passes null, so a missing ClientCode fails only the NotEmpty rule
            // above. A 21-character code fails here with this message, which calls the field
            // Account ID, while a 20-character code passes.
            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.ClientCode)).MaximumLength(20).WithMessage("Account ID Can't Exceed 20 Character");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.PrimaryFlag)).NotEmpty();

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankAccountNumber)).NotEmpty();

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankAccountNumber)).MaximumLength(30).WithMessage("Account Number Can't Exceed 30 Character");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankAccountType)).NotEmpty();

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankAccountType)).MaximumLength(5).WithMessage("Account Type Can't Exceed 5 Character");

            // IFSC, MICR, cheque print name, the second and third address lines, city,
            // BankSateOther and PaymentMode have no NotEmpty rule, so null or empty values pass
            // and only over-long values fail.
            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankIFSC)).MaximumLength(15).WithMessage("IFSC Code Can't Exceed 15 Character");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankMICR)).MaximumLength(9).WithMessage("MICR Code Can't Exceed 9 Character");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.ChequePrintName)).MaximumLength(250).WithMessage("Cheque Print Name Can't Exceed 250 Character");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankCode)).NotEmpty();

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankCode)).MaximumLength(20).WithMessage("Bank Code Can't Exceed 20 Character");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankAddress1)).NotEmpty();

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankAddress1)).MaximumLength(100).WithMessage("Address Line1 Can't Exceed 100 Character");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankAddress2)).MaximumLength(100).WithMessage("Address Line2 Can't Exceed 100 Character");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankAddress3)).MaximumLength(100).WithMessage("Address Line3 Can't Exceed 100 Character");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankCity)).MaximumLength(100).WithMessage("Bank City Can't Exceed 100 Character");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankPincode)).NotEmpty();

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankPincode)).MaximumLength(10).WithMessage("Pincode Can't Exceed 10 Character");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankState)).NotEmpty();

            // State and country share a 5-character cap, so an 11-character value fails while
            // anything up to 5 characters passes.
            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankState)).MaximumLength(5).WithMessage("State Can't Exceed 5 Character");

            // The cap on BankSateOther is separate from the BankState rules, so filling
            // BankSateOther never satisfies the BankState NotEmpty check.
            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankSateOther)).MaximumLength(75).WithMessage("Other State Can't Exceed 75 Character");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankCountry)).NotEmpty();

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.BankCountry)).MaximumLength(5).WithMessage("Country Can't Exceed 5 Character");

            // This message does not name the field, so a caller must read the failure's property
            // name to see that PaymentMode broke the cap.
            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<BankDetail, string>>)(x => x.PaymentMode)).MaximumLength(20).WithMessage("Exceeding The Size of 20 Character");
        }
    }
}
