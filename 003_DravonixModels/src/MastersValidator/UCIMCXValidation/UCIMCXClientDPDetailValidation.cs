/*
 * Validates a client depository detail with FluentValidation, pairing per-field length rules with
 * custom cross-field checks on DPType, DPID and ClientID. Length rules run only when a field is
 * non-empty. The custom rules make the three fields all-or-nothing and make DPID depend on DPType.
 * Every failure is collected rather than stopping at the first.
 */
#region Imports

using FluentValidation;
using Dravonix.Models.Masters.UCIMCXMaster;

#endregion

namespace Dravonix.Models.MastersValidator.UCIMCXValidation
{
    public class UCIMCXClientDPDetailValidation : AbstractValidator<UCIMCXClientDepositoryDetail>
    {
        public UCIMCXClientDPDetailValidation()
        {
            RuleFor(xx => xx.DPType).Length(1).When(xx => !string.IsNullOrEmpty(xx.DPType)).WithMessage("DP Type Mast Have Exectly 1 Character's");
            // An empty DPType fails when DPID or ClientID is non-empty, so leaving all three blank
            // passes.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (string.IsNullOrEmpty(data.DPType))
                {
                    if (!string.IsNullOrEmpty(data.DPID) || !string.IsNullOrEmpty(data.ClientID))
                    {
                        context.AddFailure("DPType", "DPType Can't Be Empty if DPID Or ClientID is Given");
                    }
                }
            });
            // Minimum and maximum of 8 together pin a present DPID to exactly 8 characters.
            RuleFor(xx => xx.DPID).MaximumLength(8).MinimumLength(8).When(xx => !string.IsNullOrEmpty(xx.DPID)).WithMessage("Depository ID Must Have Exectly 8 Character's");
            // DPType "1" requires a DPID, while any other non-empty DPType forbids one. With no
            // DPType, this rule adds nothing.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.DPType))
                {
                    if (data.DPType.Equals("1"))
                    {
                        if (string.IsNullOrEmpty(data.DPID))
                        {
                            context.AddFailure("DPID", "Depository ID Can't Be Empty If Depository Name is 'NSDL'");
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(data.DPID))
                        {
                            context.AddFailure("DPID", "Depository ID Must Be Empty If Depository Name is 'CDSL'");
                        }
                    }
                }
            });
            RuleFor(xx => xx.ClientID).MaximumLength(16).MinimumLength(8).WithMessage("Client ID Can Have Max 16 and Min 8 Character's").When(xx => !string.IsNullOrEmpty(xx.ClientID));
            // A blank ClientID fails if DPID or DPType is filled. For example, DPType "1" with a
            // DPID and no ClientID fails here.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(string.IsNullOrEmpty(data.ClientID))
                {
                    if(!string.IsNullOrEmpty(data.DPID) || !string.IsNullOrEmpty(data.DPType))
                    {
                        context.AddFailure("ClientID","Client ID Can't Be Empty if DPID or DP Type Is Present");
                    }
                }
            });
        }
    }
}
