/*
 * Validates an NSDLVoucher using FluentValidation. Most rules reject empty values and limit
 * lengths. One custom rule links the bank and cash fields to the voucher type. Validate runs the
 * rules in the order they are declared and collects their failures into one result.
 */
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    public class CDSLVoucherValidation : AbstractValidator<Financial.Voucher.CDSLVoucher>
    {
        public CDSLVoucherValidation()
        {
            RuleFor(x => x.FirmID).NotEmpty().WithMessage("Firm ID Can't Empty").MaximumLength(20).WithMessage("Firm ID Maximum Length Should be 20");
            // This rule gets the whole voucher so it can compare fields with each other. Each
            // failure is either followed by a return or sits in the last branch, so this rule adds
            // at most one failure per voucher.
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
                // Voucher types BP, BR, CP and CR need a BankCashCode of 1 to 20 characters. Any
                // other type must leave it empty, so type "JV" with code "X" fails here and the
                // rule stops.
                if (xx.VoucherType == "BP" || xx.VoucherType == "BR" || xx.VoucherType == "CP" || xx.VoucherType == "CR")
                {
                    if (string.IsNullOrEmpty(xx.BankCashCode))
                    {
                        context.AddFailure("BankcashCode", "Bank and Cash Code Can't Empty");
                        return;
                    }
                    if (xx.BankCashCode.Length > 20)
                    {
                        context.AddFailure("BankcashCode", "Bank and Cash Code Maximum Length Should Be 20");
                        return;
                    }
                }
                else if (!string.IsNullOrEmpty(xx.BankCashCode))
                {
                    context.AddFailure("BankcashCode", "Bank and Cash Code Should be Empty");
                    return;
                }
                // Only BP and BR may carry BankAcNo or PaymentMode. Cash types CP and CR also
                // reach this check, so "CP" with code "C01" and account "123" fails on BankAcNo.
                // PaymentMode is only checked when BankAcNo is empty.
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
            RuleFor(x => x.AccountID).NotEmpty().WithMessage("AccountID Can't be Empty").MaximumLength(20).WithMessage("AccountID Maximum Length Should be 20");
            RuleFor(x => x.Narration).NotEmpty().WithMessage("Narration Can't be Empty").MaximumLength(200).WithMessage("Narration Maximum Length Should be 200");
            // NotEmpty rejects text that is only whitespace, and MaximumLength(1) allows one
            // character, so the flag must be exactly one non-blank character.
            RuleFor(x => x.DCFlag).NotEmpty().WithMessage("Debit Credit Flag Can't be Empty").MaximumLength(1).WithMessage("Debit Credit Flag Length Should be 1");
            RuleFor(x => x.Amount).NotEmpty().WithMessage("Amount Can't be Empty").GreaterThan(0).WithMessage("Amount Greater Then 0");
            RuleFor(x => x.TransactionType).NotEmpty().WithMessage("Transaction Type Can't Be Empty");
        }
    }
}
