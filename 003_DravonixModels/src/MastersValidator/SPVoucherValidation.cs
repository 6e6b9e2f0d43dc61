/*
 * Validates a single voucher. Field rules check presence and maximum lengths, and two whole-object
 * rules encode cross-field conditions: AccountID depends on VoucherType, and HSNCode depends on
 * GSTPer. No rule stops the others, so every failing condition is reported together, including
 * overlapping AccountID messages.
 */
using FluentValidation;
using Dravonix.Models.Financial.Voucher;
using Dravonix.Utility;
using System;

namespace Dravonix.Models.MastersValidator
{
    public class SPVoucherValidation : AbstractValidator<SPVoucher>
    {
        public SPVoucherValidation()
        {
            RuleFor(x => x.FirmID).NotEmpty().WithMessage("Firm ID Can't Empty").MaximumLength(20).WithMessage("Firm ID Maximum Length Should be 20");

            // Each return ends only this lambda, not the other rules. VoucherType "SV" or "PV"
            // requires an AccountID of at most 20 characters, while any other non-empty type, such
            // as "JV", forbids an AccountID. A null, empty or over-long VoucherType stops here
            // without checking AccountID.
            RuleFor(x => x).Custom((xx, context) => {
                if (string.IsNullOrEmpty(xx.VoucherType))
                {
                    context.AddFailure("VoucherType", "Voucher Type Can't Empty");
                    return;
                }
                else if(xx.VoucherType.Length>10)
                {
                    context.AddFailure("VoucherType", "Voucher Type Length Should be 10");
                    return ;
                }
                else if (xx.VoucherType=="SV" || xx.VoucherType=="PV")
                {
                    if (string.IsNullOrEmpty(xx.AccountID))
                    {
                        context.AddFailure("AccountID", "Account ID Can't Empty");
                        return;
                    }
                    else if (xx.AccountID.Length>20)
                    {
                        context.AddFailure("AccountID", "Account ID Maximum Length Should Be 20");
                        return;
                    }
                }
                else if (string.IsNullOrEmpty(xx.AccountID)==false)
                {
                    
                    context.AddFailure("AccountID", "Account ID Should be Empty");
                    return ;
                    
                }
            });

            RuleFor(x => x.Prefix).NotEmpty().WithMessage("Prefix Can't be Empty").MaximumLength(5).WithMessage("Prefix Maximum Length Should be 5");
            RuleFor(x => x.SerialNo).NotEmpty().WithMessage("Serial No Can't be Empty");
            RuleFor(x => x.VoucherNo).NotEmpty().WithMessage("Voucher No Can't be Empty");
            RuleFor(x => x.VoucherDate).NotEmpty().WithMessage("Voucher Date Can't be Empty");

            RuleFor(x => x.Exchange).NotEmpty().WithMessage("Exchange Can't be Empty").MaximumLength(20).WithMessage("Exchange Maximum Length Should be 20");
            RuleFor(x => x.Segment).NotEmpty().WithMessage("Segment Can't be Empty").MaximumLength(20).WithMessage("Segment Maximum Length Should be 20");
            // This runs only for "SV" and "PV" vouchers, alongside the voucher-type block, so an
            // empty AccountID on an "SV" voucher is reported twice.
            RuleFor(x => x.AccountID).NotEmpty().WithMessage("AccountID Can't be Empty").MaximumLength(20).WithMessage("AccountID Maximum Length Should be 20").When(x => x.VoucherType == "SV" || x.VoucherType == "PV");
            RuleFor(x => x.Narration).NotEmpty().WithMessage("Narration Can't be Empty").MaximumLength(350).WithMessage("Narration Maximum Length Should be 350");
            RuleFor(x => x.DCFlag).NotEmpty().WithMessage("Debit Credit Flag Can't be Empty").MaximumLength(1).WithMessage("Debit Credit Flag Length Should be 1");

            // A zero amount fails both NotEmpty and GreaterThan and gives two messages, because
            // the default cascade mode keeps evaluating after the first failure. A negative amount
            // fails only GreaterThan.
            RuleFor(x => x.Amount).NotEmpty().WithMessage("Amount Can't be Empty").GreaterThan(0).WithMessage("Amount Greater Then 0");

            // HSNCode is required only when GSTPer is above zero. With GSTPer at 0 or below, an
            // empty HSNCode passes.
            RuleFor(x => x).Custom((xx, context) => {
                if (xx.GSTPer > 0)
                {
                    if (string.IsNullOrEmpty(xx.HSNCode))
                    {
                        context.AddFailure("HSNCode", "HSN Code Can Not Empty");
                        return;
                    }
                }
            });
        }
    }
}
