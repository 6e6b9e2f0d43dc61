/*
 * Builds the FluentValidation rules for a CDSLSPVoucher: required fields with length limits, plus
 * two whole-object checks. The first ties AccountID to VoucherType, requiring it for "SV" and "PV"
 * and forbidding it for any other type. The second requires an HSN code once GSTPer is positive.
 * The constructor registers every rule, and each rule runs on its own, so one voucher can collect
 * failures from several of them.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using System;

namespace Dravonix.Models.MastersValidator
{
    public class CDSLSPVoucherValidation : AbstractValidator<Financial.Voucher.CDSLSPVoucher>
    {
        public CDSLSPVoucherValidation()
        {
            RuleFor(x => x.FirmID).NotEmpty().WithMessage("Firm ID Can't Empty").MaximumLength(20).WithMessage("Firm ID Maximum Length Should be 20");
            // Each branch returns after adding its failure, so this rule reports at most one
            // problem. AccountID is examined only after VoucherType is present and no longer than
            // 10 characters, so an 11-character type stops here.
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
                    // For example, type "SV" with an empty AccountID fails as empty, while any
                    // other type with AccountID "A1" fails because the account must be left blank.
                    if(xx.VoucherType == "SV" || xx.VoucherType == "PV")
                    {
                        if (string.IsNullOrEmpty(xx.AccountID))
                        {
                            context.AddFailure("AccountID", "Account ID Can't Empty");
                            return;
                        }
                        else if(xx.AccountID.Length > 20)
                        {
                            context.AddFailure("AccountID", "Account ID Maximum Length Should Be 20");
                            return;
                        }
                    }
                    else if(!string.IsNullOrEmpty(xx.AccountID))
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
            // This repeats the custom rule's AccountID checks for "SV" and "PV", so a missing
            // account on those types is reported twice.
            RuleFor(x => x.AccountID).NotEmpty().WithMessage("AccountID Can't be Empty").MaximumLength(20).WithMessage("AccountID Maximum Length Should be 20").When(x => x.VoucherType == "SV" || x.VoucherType == "PV");
            RuleFor(x => x.Narration).NotEmpty().WithMessage("Narration Can't be Empty").MaximumLength(200).WithMessage("Narration Maximum Length Should be 200");
            // Together with MaximumLength(1), this means the flag must be exactly one non-blank
            // character.
            RuleFor(x => x.DCFlag).NotEmpty().WithMessage("Debit Credit Flag Can't be Empty").MaximumLength(1).WithMessage("Debit Credit Flag Length Should be 1");
            RuleFor(x => x.Amount).NotEmpty().WithMessage("Amount Can't be Empty").GreaterThan(0).WithMessage("Amount Greater Then 0");
            // This runs as a whole-object rule so it can read GSTPer and HSNCode together; a
            // GSTPer of zero or below needs no HSN code.
            RuleFor(x => x).Custom((xx, context) => 
            {
                if(xx.GSTPer > 0 && string.IsNullOrEmpty(xx.HSNCode)) 
                {
                    context.AddFailure("HSNCode", "HSN Code Can Not Empty");
                    return;
                }
            });
        }
    }
}
