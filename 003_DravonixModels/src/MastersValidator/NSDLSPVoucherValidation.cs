/*
 * Validates an NSDLSPVoucher with FluentValidation rules that the constructor registers once and
 * that each validation run checks against one voucher. A whole-object Custom rule makes AccountID
 * required for SV and PV and forbidden for every other VoucherType. Another Custom rule requires
 * HSNCode once GSTPer is positive, and the remaining rules cover required fields and length
 * limits.
 */
using System;
using FluentValidation;
using Dravonix.Models.Financial.Voucher;

namespace Dravonix.Models.MastersValidator
{
    public class NSDLSPVoucherValidation : AbstractValidator<NSDLSPVoucher>
    {
        public NSDLSPVoucherValidation() 
        {
            RuleFor(x => x.FirmID).NotEmpty().WithMessage("Firm ID Can't Empty").MaximumLength(20).WithMessage("Firm ID Maximum Length Should be 20");
            // The branches are exclusive: a VoucherType that is empty or over ten characters fails
            // alone, without any AccountID check. For example, "SV" with a 21-character AccountID
            // fails on length, and "XY" with any non-empty AccountID fails as Should be Empty.
            RuleFor(x => x).Custom((xx, context) =>
            {
                if (string.IsNullOrEmpty(xx.VoucherType)) context.AddFailure("VoucherType", "Voucher Type Can't Empty");
                else if (xx.VoucherType.Length > 10) context.AddFailure("VoucherType", "Voucher Type Length Should be 10");
                else if (xx.VoucherType == "SV" || xx.VoucherType == "PV")
                {
                    if (string.IsNullOrEmpty(xx.AccountID)) context.AddFailure("AccountID", "Account ID Can't Empty");
                    else if (xx.AccountID.Length > 20) context.AddFailure("AccountID", "Account ID Maximum Length Should Be 20");
                }
                else if (!string.IsNullOrEmpty(xx.AccountID)) context.AddFailure("AccountID", "Account ID Should be Empty");
            });
            RuleFor(x => x.Prefix).NotEmpty().WithMessage("Prefix Can't be Empty").MaximumLength(5).WithMessage("Prefix Maximum Length Should be 5");
            RuleFor(x => x.SerialNo).NotEmpty().WithMessage("Serial No Can't be Empty");
            RuleFor(x => x.VoucherNo).NotEmpty().WithMessage("Voucher No Can't be Empty");
            RuleFor(x => x.VoucherDate).NotEmpty().WithMessage("Voucher Date Can't be Empty");
            // The When guard limits this chain to SV and PV vouchers, so it never fires for other
            // types.
            RuleFor(x => x.AccountID).NotEmpty().WithMessage("AccountID Can't be Empty").MaximumLength(20).WithMessage("AccountID Maximum Length Should be 20").When(x => x.VoucherType == "SV" || x.VoucherType == "PV");
            RuleFor(x => x.Narration).NotEmpty().WithMessage("Narration Can't be Empty").MaximumLength(200).WithMessage("Narration Maximum Length Should be 200");
            RuleFor(x => x.DCFlag).NotEmpty().WithMessage("Debit Credit Flag Can't be Empty").MaximumLength(1).WithMessage("Debit Credit Flag Length Should be 1");
            RuleFor(x => x.Amount).NotEmpty().WithMessage("Amount Can't be Empty").GreaterThan(0).WithMessage("Amount Greater Then 0");
            RuleFor(x => x).Custom((xx, context) =>
            {
                // The comparison is strict, so GSTPer 0 needs no HSNCode, while 5 with an empty
                // code fails.
                if (xx.GSTPer > 0d && string.IsNullOrEmpty(xx.HSNCode)) context.AddFailure("HSNCode", "HSN Code Can Not Empty");
            });
        }
    }
}
