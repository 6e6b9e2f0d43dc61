/*
 * Validates a Voucher with FluentValidation. Plain per-property rules check presence and length,
 * while one custom rule over the whole object checks fields whose requirements depend on
 * VoucherType. All rules run on each Validate call, so failures from the custom rule and the
 * property rules are reported together.
 */
using FluentValidation;
using Newtonsoft.Json;
using Dravonix.Models.Financial.Voucher;
using System;

namespace Dravonix.Models.MastersValidator
{
    public class VoucherValidation : AbstractValidator<Voucher>
    {
        public VoucherValidation()
        {
            RuleFor(x => x.FirmID).NotEmpty().WithMessage("Firm ID Can't Empty").MaximumLength(20).WithMessage("Firm ID Maximum Length Should be 20");

            // The rule targets the whole voucher so it can read several fields at once. Each
            // failure is therefore given a property name explicitly, and a return ends only this
            // rule, not the others.
            RuleFor(x => x).Custom((xx, context) =>
            {
                if (string.IsNullOrEmpty(xx.VoucherType))
                {
                    context.AddFailure("VoucherType", "Voucher Type Can't Empty");
                    return;
                }
                if (xx.VoucherType.Length > 10)
                {
                    context.AddFailure("VoucherType", "Voucher Type Length Should be 10");
                    return;
                }
                // For these four types a bank/cash code is required. For example, VoucherType "CP"
                // with an empty BankCashCode fails here and skips the later checks in this rule.
                if (xx.VoucherType == "BP" || xx.VoucherType == "BR" || xx.VoucherType == "CP" || xx.VoucherType == "CR")
                {
                    if (string.IsNullOrEmpty(xx.BankCashCode))
                    {
                        context.AddFailure("BankcashCode", "Bank and Cash Code Can't Empty");
                        return;
                    }
                    else if (xx.BankCashCode.Length > 20)
                    {
                        context.AddFailure("BankcashCode", "Bank and Cash Code Maximum Length Should Be 20");
                        return;
                    }
                }
                // Any type other than BP or BR must leave BankAcNo and PaymentMode empty. The
                // else-if reports PaymentMode only when BankAcNo is empty, so at most one of the
                // two failures is added.
                if (xx.VoucherType != "BP" && xx.VoucherType != "BR")
                {
                    if (!string.IsNullOrEmpty(xx.BankAcNo))
                    {
                        context.AddFailure("BankAcNo", "Bank Account No Should be Empty");
                    }
                    else if (!string.IsNullOrEmpty(xx.PaymentMode))
                    {
                        context.AddFailure("PaymentMode", "Payment Mode Should be Empty");
                    }
                }
            });
            RuleFor(x => x.Prefix).NotEmpty().WithMessage("Prefix Can't be Empty").MaximumLength(5).WithMessage("Prefix Maximum Length Should be 5");
            RuleFor(x => x.SerialNo).NotEmpty().WithMessage("Serial No Can't be Empty");
            RuleFor(x => x.VoucherNo).NotEmpty().WithMessage("Voucher No Can't be Empty");
            RuleFor(x => x.VoucherDate).NotEmpty().WithMessage("Voucher Date Can't be Empty");

            RuleFor(x => x.Exchange).NotEmpty().WithMessage("Exchange Can't be Empty").MaximumLength(20).WithMessage("Exchange Maximum Length Should be 20");
            RuleFor(x => x.Segment).NotEmpty().WithMessage("Segment Can't be Empty").MaximumLength(20).WithMessage("Segment Maximum Length Should be 20");
            RuleFor(x => x.AccountID).NotEmpty().WithMessage("AccountID Can't be Empty").MaximumLength(20).WithMessage("AccountID Maximum Length Should be 20");
            RuleFor(x => x.Narration).NotEmpty().WithMessage("Narration Can't be Empty").MaximumLength(200).WithMessage("Narration Maximum Length Should be 200");
            // Length 1 means exactly one character once NotEmpty has passed.
            RuleFor(x => x.DCFlag).NotEmpty().WithMessage("Debit Credit Flag Can't be Empty").MaximumLength(1).WithMessage("Debit Credit Flag Length Should be 1");
            // A zero amount fails both NotEmpty and GreaterThan, giving two messages, while a
            // negative amount fails only GreaterThan.
            RuleFor(x => x.Amount).NotEmpty().WithMessage("Amount Can't be Empty").GreaterThan(0).WithMessage("Amount Greater Then 0");
            RuleFor(x => x.TransactionType).NotEmpty().WithMessage("Transaction Type Can't Be Empty");


        }
    }
}
