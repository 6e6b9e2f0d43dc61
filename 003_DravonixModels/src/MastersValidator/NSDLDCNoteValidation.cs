/*
 * Defines the FluentValidation rules for an NSDLDCNote voucher. All rules are registered in the
 * constructor and run in declaration order against one instance, and each rule adds its failures
 * to the same result. Simple per-field rules cover required fields and length or range limits. Two
 * whole-object Custom blocks handle checks that span fields: AccountID depends on VoucherType, and
 * HSNCode depends on GSTPer.
 */
using FluentValidation;
using Dravonix.Models.Financial.Voucher;

namespace Dravonix.Models.MastersValidator
{
    public class NSDLDCNoteValidation : AbstractValidator<NSDLDCNote>
    {
        public NSDLDCNoteValidation()
        {
            RuleFor(x => x.FirmID).NotEmpty().WithMessage("Firm ID Can't Empty").MaximumLength(20).WithMessage("Firm ID Maximum Length Should be 20");

            // VoucherType is checked first, and the block returns as soon as it fails, so
            // AccountID is only judged against a type that is present and short enough. The
            // comparison is case-sensitive. "DN" and "CN" require an AccountID of 1 to 20
            // characters. Any other type requires AccountID to be null or empty; for example,
            // VoucherType "JV" with AccountID "A1" yields "Account ID Should be Empty".
            RuleFor(x => x).Custom((xx, context) =>
            {
                if ((string.IsNullOrEmpty(xx.VoucherType)))
                {
                    context.AddFailure("VoucherType", "Voucher Type Can't Empty"); ;
                    return;
                }
                else if (xx.VoucherType.Length>10)
                {
                    context.AddFailure("VoucherType", "Voucher Type Length Should be 10"); ;
                    return;
                }

                if (xx.VoucherType== "DN" || xx.VoucherType == "CN")
                {
                    if ((string.IsNullOrEmpty(xx.AccountID)))
                    {
                        context.AddFailure("AccountID", "Account ID Can't Empty");
                    return;
                    }
                     if ((xx.AccountID.Length>20))
                    {
                        context.AddFailure("AccountID", "Account ID Maximum Length Should Be 20");
                        return;
                    }
                }
                else if (!string.IsNullOrEmpty(xx.AccountID))
                {
                    context.AddFailure("AccountID", "Account ID Should be Empty");
                    return;
                }
            });



            RuleFor(x => x.Prefix).NotEmpty().WithMessage("Prefix Can't be Empty").MaximumLength(5).WithMessage("Prefix Maximum Length Should be 5");
            RuleFor(x => x.SerialNo).NotEmpty().WithMessage("Serial No Can't be Empty");
            RuleFor(x => x.VoucherNo).NotEmpty().WithMessage("Voucher No Can't be Empty");
            RuleFor(x => x.VoucherDate).NotEmpty().WithMessage("Voucher Date Can't be Empty");
            // This rule requires AccountID only for DN and CN vouchers, matching the check above.
            RuleFor(x => x.AccountID).NotEmpty().WithMessage("AccountID Can't be Empty").MaximumLength(20).WithMessage("AccountID Maximum Length Should be 20").When(x => x.VoucherType == "DN" || x.VoucherType == "CN");
            RuleFor(x => x.Narration).NotEmpty().WithMessage("Narration Can't be Empty").MaximumLength(200).WithMessage("Narration Maximum Length Should be 200");
            RuleFor(x => x.DCFlag).NotEmpty().WithMessage("Debit Credit Flag Can't be Empty").MaximumLength(1).WithMessage("Debit Credit Flag Length Should be 1");
            RuleFor(x => x.Amount).NotEmpty().WithMessage("Amount Can't be Empty").GreaterThan(0).WithMessage("Amount Greater Then 0");

            // HSNCode becomes required only when GSTPer is above zero. With GSTPer 18 and an empty
            // HSNCode, one failure is added; with GSTPer 0, any HSNCode passes.
            RuleFor(x => x).Custom((xx, context) =>
            {
                if ((xx.GSTPer > 0) && (string.IsNullOrEmpty(xx.HSNCode)))
                {
                    context.AddFailure("HSNCode", "HSN Code Can Not Empty");
                    return;
                }
            });
        }
    }
}
