/*
 * Validates the depository details of a UCI client record on modification, checking DPName, DPID
 * and ClientID with FluentValidation. Plain length rules sit beside three Custom rules on the
 * whole object, which report failures under the field's property name so they appear with the
 * field rules. A non-empty Category outside 6, 7, 8, 9, 12, 16 and 21 makes the depository name
 * and client ID required, and ties the DPID requirement to whether the name is NSDL or CDSL. An
 * empty or null Category skips those category checks.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCI;
using System;

namespace Dravonix.Models.UCCModificationValidation.UCC.NSE
{
    public class UCIClientDPDetailModifValidation : AbstractValidator<UCINSEClientDepository>
    {
        public UCIClientDPDetailModifValidation()
        {
            //Validator Start
            RuleFor(xx => xx.DPName).Length(4).When(xx => !string.IsNullOrEmpty(xx.DPName)).WithMessage("Depository Name Mast Have Exectly 4 Character's");
            // The name is required only once AccountID is set, so this and the category rule below
            // can both report an empty name for one record.
            RuleFor(xx => xx.DPName).NotEmpty().When(xx => !string.IsNullOrEmpty(xx.AccountID)).WithMessage("Depository Name Can't Be Empty");


            // Each check here adds its failure on its own, so one record can collect several
            // DPName failures. For example, category "3" with DPID set and no name yields two.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                //Rule 2 #24
                if (!string.IsNullOrEmpty(data.Category) && !data.Category.Equals("6") && !data.Category.Equals("7") && !data.Category.Equals("8") && !data.Category.Equals("9") && !data.Category.Equals("12") && !data.Category.Equals("16") && !data.Category.Equals("21"))
                {
                    if (string.IsNullOrEmpty(data.DPName))
                    {
                        context.AddFailure("DPName", "Depository Name Can't Be Empty in Case Category Other Than 6,7,8,9,12,16,21");
                    }
                }

                //Rule 1 #24
                if (!string.IsNullOrEmpty(data.DPName))
                {
                    // The comparison is ordinal and case-sensitive, so "nsdl" is rejected.
                    if (!data.DPName.Equals("NSDL") && !data.DPName.Equals("CDSL"))
                    {
                        context.AddFailure("DPName", "Depository Name Have Wrong Data");
                    }
                }

                //Rule 3 #23
                if (!string.IsNullOrEmpty(data.DPID) || !string.IsNullOrEmpty(data.ClientID))
                {
                    if (string.IsNullOrEmpty(data.DPName))
                    {
                        context.AddFailure("DPName", "DP Name Can't Be Empty if DPID Or Client ID is Present");
                    }
                }
            });



            // With both the maximum and minimum set to 8, a non-empty DPID must be exactly 8
            // characters long.
            RuleFor(xx => xx.DPID).MaximumLength(8).MinimumLength(8).When(xx => !string.IsNullOrEmpty(xx.DPID)).WithMessage("Depository ID Must Have Exectly 8 Character's");

            RuleFor(xx => xx).Custom((data, context) =>
            {

                // Rule 23.1.#24
                if (!string.IsNullOrEmpty(data.Category) && !data.Category.Equals("6") && !data.Category.Equals("7") && !data.Category.Equals("8") && !data.Category.Equals("9") && !data.Category.Equals("12") && !data.Category.Equals("16") && !data.Category.Equals("21"))
                {
                    // An empty DPName adds no DPID failure here, because the earlier custom rule
                    // already reports the missing name. A name other than NSDL or CDSL matches
                    // neither branch.
                    if (!string.IsNullOrEmpty(data.DPName))
                    {
                        //Rule 2 #23
                        if (data.DPName.Equals("NSDL"))
                        {

                            // For example, category "3" with DPName "NSDL" and an empty DPID fails
                            // here. With "CDSL" and a DPID present, it fails below instead.
                            if (string.IsNullOrEmpty(data.DPID))
                            {
                                context.AddFailure("DPID", "Depository ID Can't Be Empty in Case Category Other Than 6,7,8,9,12,16,21");
                            }
                        }
                        else if (data.DPName.Equals("CDSL"))
                        {
                            //Rule 1 #23
                            if (!string.IsNullOrEmpty(data.DPID))
                            {
                                context.AddFailure("DPID", "Depository ID Should Be Empty in Case Category Other Than 6,7,8,9,12,16,21");
                            }
                        }
                    }
                }
            });


            // The length check runs only when ClientID is set; an empty ClientID is left to the
            // category rule below.
            RuleFor(xx => xx.ClientID).MaximumLength(16).MinimumLength(8).When(xx => !string.IsNullOrEmpty(xx.ClientID)).WithMessage("Client ID Can Have Max 16 and Min 8 Character's");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                // Rule 1.2 #25
                if (!string.IsNullOrEmpty(data.Category) && !data.Category.Equals("6") && !data.Category.Equals("7") && !data.Category.Equals("8") && !data.Category.Equals("9") && !data.Category.Equals("12") && !data.Category.Equals("16") && !data.Category.Equals("21"))
                {
                    // This catches the empty ClientID that the length rule above skips.
                    if (string.IsNullOrEmpty(data.ClientID))
                    {
                        context.AddFailure("ClientID", "Client ID Can't Be Empty in Case Category Other Than 6,7,8,9,12,16,21");
                    }
                }

                //Rule 2.2 #25
                if (!string.IsNullOrEmpty(data.DPName))
                {
                    if (data.DPName.Equals("CDSL"))
                    {
                        if (!string.IsNullOrEmpty(data.ClientID))
                        {
                            // For CDSL this narrows the allowed 8 to 16 characters to exactly 16.
                            // A 10-character CDSL ID passes the length rule but fails here.
                            if (!data.ClientID.Length.Equals(16))
                            {
                                context.AddFailure("ClientID", "Client ID Must Have 16 Character's In Case of Depository Name is 'CDSL'");
                            }
                        }
                    }
                }
            });
        }
    }
}
