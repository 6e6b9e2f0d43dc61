/*
 * Checks a client depository record: the depository type, demat client ID and DP ID each have
 * length limits that are skipped when the value is null or empty. Separate whole-record rules
 * require all three fields when ClientType is "I" or "NI", and they report failures under the
 * property names. Any other ClientType, including null, leaves the three fields optional.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCIBSEMaster;
using System;

namespace Dravonix.Models.MastersValidator.UCIBSEValidation
{
    public class UCIBSEClientDPDetailValidation:AbstractValidator<UCIBSEClientDepositoryDetail>
    {

        public UCIBSEClientDPDetailValidation()
        {
            // Length(4) means exactly four characters; an empty value passes here and is caught
            // only by the custom rule below, when the client type requires it.
            RuleFor(xx => xx.DPType).Length(4).When(xx => !string.IsNullOrEmpty(xx.DPType)).WithMessage("Depository Name Mast Have Exectly 4 Character's");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ClientType))
                {
                    // Equals is ordinal and case-sensitive, so "i" or "ni" does not trigger the
                    // required-field checks.
                    if (data.ClientType.Equals("I") || data.ClientType.Equals("NI"))
                    {
                        if (string.IsNullOrEmpty(data.DPType))
                        {
                            context.AddFailure("DPType", "DP Type Can't Be Empty if Client Type is INDIVIDUAL Or NON-INDIVIDUALS");
                        }
                    }
                }

                if (!string.IsNullOrEmpty(data.DPType))
                {
                    // Also case-sensitive: "nsdl" passes the length rule but fails here, and
                    // "ABCDE" fails both, giving two DPType errors.
                    if (!data.DPType.Equals("NSDL") && !data.DPType.Equals("CDSL"))

                        context.AddFailure("DPType", "DP Type Have Wrong Data");
                }
            });

            RuleFor(xx => xx.ClientID).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.ClientID)).WithMessage("Demat ID Can Have Max 50 Character's");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ClientType))
                {
                    if (data.ClientType.Equals("I") || data.ClientType.Equals("NI"))
                    {
                        if (string.IsNullOrEmpty(data.ClientID))
                        {
                            context.AddFailure("ClientID", "Client ID Can't Be Empty if Client Type is INDIVIDUAL Or NON-INDIVIDUALS");
                        }
                    }
                }
            });

            RuleFor(xx => xx.DPID).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.DPID)).WithMessage("DP ID Can have Max 50 Character's");

            // Same pattern as the ClientID rule above, applied to DPID.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ClientType))
                {
                    if (data.ClientType.Equals("I") || data.ClientType.Equals("NI"))
                    {
                        if (string.IsNullOrEmpty(data.DPID))
                        {
                            context.AddFailure("DPID", "DP ID Can't Be Empty if Client Type is INDIVIDUAL Or NON-INDIVIDUALS");
                        }
                    }
                }
            });
        }
    }
}
