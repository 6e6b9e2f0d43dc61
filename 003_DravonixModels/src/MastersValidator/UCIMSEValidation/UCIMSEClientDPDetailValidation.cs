/*
 * Checks a client depository record so that its depository name, depository ID and client ID are
 * either all empty or consistent with each other. Length rules run only on non-empty values. Three
 * whole-object custom rules add cross-field failures under explicit property names. Only "1" and
 * "2" are accepted as names, and the name decides whether a depository ID is required or forbidden
 * and how long the client ID must be.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCIMSEMaster;
using System;

namespace Dravonix.Models.MastersValidator.UCIMSEValidation
{
    public class UCIMSEClientDPDetailValidation:AbstractValidator<UCIMSEClientDepositoryDetail>
    {
        public UCIMSEClientDPDetailValidation()
        {
            // An empty name skips this rule; whether a name is required is decided in the custom
            // rule below.
            RuleFor(xx => xx.DPName).Length(1).When(xx => !string.IsNullOrEmpty(xx.DPName)).WithMessage("Depository Name Mast Have Exectly 1 Character");
            // A name such as "3" passes the length check but fails here, so both rules can report
            // on the same field.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.DPName) && !data.DPName.Equals("1") && !data.DPName.Equals("2"))
                {
                    context.AddFailure("DPName", "DP Name Have Wrong Value");
                }

                if(!string.IsNullOrEmpty(data.DPID) || !string.IsNullOrEmpty(data.ClientID))
                {
                    if(string.IsNullOrEmpty(data.DPName))
                    {
                        context.AddFailure("DPName", "DP Name Can't Be Empty if DPID or ClientID Is Present");
                    }
                }
            });

            // Using the same minimum and maximum forces exactly 8 characters; an empty ID skips
            // this rule.
            RuleFor(xx => xx.DPID).MaximumLength(8).MinimumLength(8).When(xx => !string.IsNullOrEmpty(xx.DPID)).WithMessage("Depository ID Must Have Exectly 8 Character's");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.DPName))
                {
                    if (data.DPName.Equals("1"))
                    {
                        if (string.IsNullOrEmpty(data.DPID))
                        {
                            context.AddFailure("DPID", "Depository ID Can't Be Empty If Depository Name is 'NSDL'");
                            // Returning ends only this custom rule; the rules after it still run.
                            return;
                        }
                    }
                    else
                    {
                        // Any non-empty name other than "1" reaches here, including invalid names
                        // already flagged above.
                        if (!string.IsNullOrEmpty(data.DPID))
                        {
                            context.AddFailure("DPID", "Depository ID Must Be Empty If Depository Name is 'CDSL'");
                        }
                    }
                }
            });

            // A 12-character ID passes this range, but with name "2" the next rule still fails it
            // because that name needs exactly 16.
            RuleFor(xx => xx.ClientID).MaximumLength(16).MinimumLength(8).When(xx => !string.IsNullOrEmpty(xx.ClientID)).WithMessage("Client ID Can Have Max 16 and Min 8 Character's");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.DPName))
                {
                    if (data.DPName.Equals("2") && !string.IsNullOrEmpty(data.ClientID))
                    {
                        if (!data.ClientID.Length.Equals(16))
                        {
                            context.AddFailure("ClientID", "Client ID Must Have 16 Character's In Case of Depository Name is 'CDSL'");
                        }
                    }
                }

                // With the earlier rule, a record holding only a depository ID gets failures for
                // both the missing name and the missing client ID.
                if (!string.IsNullOrEmpty(data.DPID) || !string.IsNullOrEmpty(data.DPName))
                {
                    if (string.IsNullOrEmpty(data.ClientID))
                    {
                        context.AddFailure("ClientID", "Client ID Can't Be Empty if DPID or DP Name Is Present");
                    }
                }
            });

        }
    }
}
