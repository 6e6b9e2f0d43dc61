/*
 * Builds the FluentValidation rules for a DCNote. They follow the same pattern as the
 * CDSLSPVoucher rules, but the account-bearing types are "DN" and "CN", and Exchange and Segment
 * are also required. A whole-object check ties AccountID to VoucherType, requiring it for "DN" and
 * "CN" and forbidding it for any other type. Another check demands an HSN code when GSTPer is
 * positive. Every rule is registered in the constructor and runs independently, so one note can
 * gather several failures.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using System;

namespace Dravonix.Models.MastersValidator
{
    public class DCNoteValidation : AbstractValidator<Financial.Voucher.DCNote>
    {
        public DCNoteValidation()
        {
            RuleFor(x => x.FirmID).NotEmpty().WithMessage("Firm ID Can't Empty").MaximumLength(20).WithMessage("Firm ID Maximum Length Should be 20");
            // Each failure is followed by a return, so this rule yields at most one message.
            // AccountID is examined only after VoucherType is non-empty and at most 10 characters
            // long; for example, an 11-character type fails on length alone.
            RuleFor(x => x).Custom((xx, context) =>
            {
                if (string.IsNullOrEmpty(xx.VoucherType))
                {
                    context.AddFailure("VoucherType", "Voucher Type Can't Empty");
                    return;
                }
                else if (xx.VoucherType.Length > 10)
                {
                    context.AddFailure("VoucherType", "Voucher Type Length Should be 10");
                    return;
                }
                else
                {
                    // For example, "CN" with a 21-character AccountID fails on length, and any
                    // other type with a non-empty AccountID fails because the account must be
                    // blank.
                    if (xx.VoucherType == "DN" || xx.VoucherType == "CN")
                    {
                        if (string.IsNullOrEmpty(xx.AccountID))
                        {
                            context.AddFailure("AccountID", "Account ID Can't Empty");
                            return;
                        }
                        else if (xx.AccountID.Length > 20)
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
                }
            });

            RuleFor(x => x.Prefix).NotEmpty().WithMessage("Prefix Can't be Empty").MaximumLength(5).WithMessage("Prefix Maximum Length Should be 5");
            RuleFor(x => x.SerialNo).NotEmpty().WithMessage("Serial No Can't be Empty");
            RuleFor(x => x.VoucherNo).NotEmpty().WithMessage("Voucher No Can't be Empty");
            RuleFor(x => x.VoucherDate).NotEmpty().WithMessage("Voucher Date Can't be Empty");
            // Exchange and Segment are each required and capped at 20 characters; these are the
            // only fields this class checks that the voucher rules do not.
            RuleFor(x => x.Exchange).NotEmpty().WithMessage("Exchange Can't be Empty").MaximumLength(20).WithMessage("Exchange Maximum Length Should be 20");
            RuleFor(x => x.Segment).NotEmpty().WithMessage("Segment Can't be Empty").MaximumLength(20).WithMessage("Segment Maximum Length Should be 20");
            // This applies only to "DN" and "CN" notes, so such a note with no AccountID fails here
            // as well as in the custom rule.
            RuleFor(x => x.AccountID).NotEmpty().WithMessage("AccountID Can't be Empty").MaximumLength(20).WithMessage("AccountID Maximum Length Should be 20").When(x => x.VoucherType == "DN" || x.VoucherType == "CN");
            RuleFor(x => x.Narration).NotEmpty().WithMessage("Narration Can't be Empty").MaximumLength(200).WithMessage("Narration Maximum Length Should be 200");
            // Combined with MaximumLength(1), this allows exactly one non-blank character.
            RuleFor(x => x.DCFlag).NotEmpty().WithMessage("Debit Credit Flag Can't be Empty").MaximumLength(1).WithMessage("Debit Credit Flag Length Should be 1");
            // GreaterThan(0) also rejects negative amounts, which NotEmpty alone would let
            // through.
            RuleFor(x => x.Amount).NotEmpty().WithMessage("Amount Can't be Empty").GreaterThan(0).WithMessage("Amount Greater Then 0");
            // The whole object is validated here so that GSTPer and HSNCode can be read together;
            // a GSTPer of zero or below requires no HSN code.
            RuleFor(x => x).Custom((xx, context) =>
            {
                if (xx.GSTPer > 0 && string.IsNullOrEmpty(xx.HSNCode))
                {
                    context.AddFailure("HSNCode", "HSN Code Can Not Empty");
                    return;
                }
            });
        }
    }
}
