/*
 * Checks a ClientBackOfficeDetail with FluentValidation. It combines required codes and
 * one-character flags with length caps on optional identity, payment and tax fields. Each rule is
 * evaluated on its own, so one bad record can report several messages, each tied to its property.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using System;

namespace Dravonix.Models.MastersValidator
{
    public class ClientBackOfficeDetailValidation : AbstractValidator<ClientBackOfficeDetail>
    {
        public ClientBackOfficeDetailValidation()
        {
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Client Code Can't Be Empty").MaximumLength(20).WithMessage("Client Code Can't Exceed The Limit of 20 Character's");
            // This field is optional. A null or empty CKYCRefNo passes, because NotEmpty is not
            // applied and FluentValidation length checks let null through. Only values longer than
            // 15 characters fail.
            RuleFor(xx => xx.CKYCRefNo).MaximumLength(15).WithMessage("CKYC No. Can't Exceed The Limit of 15 Character's");
            // Flag fields must hold exactly one non-blank character. For example, "YN" passes
            // NotEmpty but fails the one-character limit, and a single space fails NotEmpty.
            RuleFor(xx => xx.ProtectedAccount).NotEmpty().WithMessage("Protected Account Can't Be Empty").MaximumLength(1).WithMessage("Protected Account Can't Exceed The Limit of 1 Character");
            RuleFor(xx => xx.RGESSFlag).NotEmpty().WithMessage("RGESS Flag Can't Be Empty").MaximumLength(1).WithMessage("RGESS Flag Can't Exceed The Limit of 1 Character");
            RuleFor(xx => xx.CTCLExport).NotEmpty().WithMessage("CTCL Export Can't Be Empty").MaximumLength(1).WithMessage("CTCL Export Can't Exceed The Limit of 1 Character");
            RuleFor(xx => xx.TradingSoftwareType).NotEmpty().WithMessage("Trading Software Type Can't Be Empty").MaximumLength(20).WithMessage("Trading Software Type Can't Exceed The Limit of 20 Character's");
            RuleFor(xx => xx.BuyBackPosting).NotEmpty().WithMessage("Buy Back Posting Can't Be Empty").MaximumLength(20).WithMessage("Buy Back Posting Can't Exceed The Limit of 20 Character's");
            RuleFor(xx => xx.ModifyRemark).MaximumLength(100).WithMessage("Modify Remark Can't Exceed The Limit of 100 Character's");
            RuleFor(xx => xx.UIDEnrollmentNo).MaximumLength(16).WithMessage("UID Enrollment No. Can't Exceed The Limit of 16 Character's");
            RuleFor(xx => xx.AadharVirtualID).MaximumLength(16).WithMessage("Aadhar Virtual ID Can't Exceed The Limit of 16 Character's");
            RuleFor(xx => xx.UPIID).MaximumLength(50).WithMessage("UPI ID Can't Exceed The Limit of 50 Character's");
            RuleFor(xx => xx.GSTRegistrationNo).MaximumLength(15).WithMessage("GST Registration Can't Exceed The Limit of 15 Character's");
            // PayoutFlag has no length cap, so only blank or default values are rejected.
            RuleFor(xx => xx.PayoutFlag).NotEmpty().WithMessage("PayOut Flag Can't Be Empty");
            // Zero is an accepted hold amount, while -1 or any other negative value is rejected.
            RuleFor(xx => xx.HoldPayoutAmount).GreaterThanOrEqualTo(0).WithMessage("Hold Payout Amount Should Be >= 0");
        }
    }
}
