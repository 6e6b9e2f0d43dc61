/*
 * Validates one related-person record of a client with FluentValidation rules that are all
 * declared in the constructor. Each field has a length rule that runs only when the field is
 * non-empty. Each field also has a whole-object Custom rule that makes it mandatory depending on
 * the Category code string. A null or empty Category skips every category-based rule. Failures are
 * added under the field's name, so a single record can collect several messages for the same
 * field.
 */
using System;
using FluentValidation;
using Dravonix.Models.Masters.UCIMSEMaster;
using Dravonix.Utility;

namespace Dravonix.Models.MastersValidator.UCIMSEValidation
{
    public class UCIMSEClientRelatedPersonDetailValidation:AbstractValidator<UCIMSEClientRelatedPersonDetail>
    {
        public UCIMSEClientRelatedPersonDetailValidation()
        {
            // Null or empty names skip this check. "A" fails because it has one character, "Al"
            // passes, and anything over 100 characters fails, all with the same message.
            RuleFor(xx => xx.Name).MaximumLength(100).MinimumLength(2).When(xx => !String.IsNullOrEmpty(xx.Name)).WithMessage("Contact Person Name Can't Have Max 100 and Min 2 Character's");
            // Name is mandatory for categories 13, 14, 15 and 16. For other categories except 01,
            // it becomes mandatory as soon as any other detail field is filled.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.Category))
                {
                    // Category is matched with exact, case-sensitive string equality, so a value
                    // such as "13 " with a trailing space matches none of the codes.
                    if (data.Category.Equals("13") || data.Category.Equals("14") || data.Category.Equals("15") || data.Category.Equals("16"))
                    {
                        if (string.IsNullOrEmpty(data.Name))
                        {
                            context.AddFailure("Name", "Name Can't Be Empty in Case of Category 13,14,15,16");
                        }
                    }
                    // Example: Category "05" with only PANNo filled and Name empty adds a Name
                    // failure. Category "01" never enters this branch, so a 01 record may carry
                    // other details without a name.
                    if (!data.Category.Equals("13") && !data.Category.Equals("14") && !data.Category.Equals("15") && !data.Category.Equals("16") && !data.Category.Equals("01"))
                    {
                        // UID is tested against null rather than emptiness, so any non-null UID
                        // counts as present.
                        if (!String.IsNullOrEmpty(data.Designation) || !String.IsNullOrEmpty(data.PANNo) || !String.IsNullOrEmpty(data.Address) || !String.IsNullOrEmpty(data.ContactDetail) || !String.IsNullOrEmpty(data.DIN) || data.UID != null || !String.IsNullOrEmpty(data.Email))
                        {
                            if (string.IsNullOrEmpty(data.Name))
                            {
                                context.AddFailure("Name", "Name Can't Be Empty if Designation,PAN No.,Address,Contact Detail,DIN,UID Or Email is Present");
                            }
                        }
                    }
                }
            });
            // Designation must be 5 to 25 characters when given. An empty value is left to the
            // category rule that follows.
            RuleFor(xx => xx.Designation).MaximumLength(25).MinimumLength(5).When(xx => !String.IsNullOrEmpty(xx.Designation)).WithMessage("Designation Can Have Max 25 and Min 5 Character's");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.Category))
                {
                    // The mandatory set for Designation is 13, 15, 16 and 17.
                    if (data.Category.Equals("13") || data.Category.Equals("15") || data.Category.Equals("16") || data.Category.Equals("17"))
                    {
                        if (string.IsNullOrEmpty(data.Designation))
                        {
                            context.AddFailure("Designation", "Degination Can't Be Empty When Category 2,3,4,5");
                        }
                    }
                    // This excludes the four mandatory codes and 01, so Designation is demanded
                    // here only when Name or another detail field is present.
                    if (!data.Category.Equals("13") && !data.Category.Equals("17") && !data.Category.Equals("15") && !data.Category.Equals("16") && !data.Category.Equals("01"))
                    {
                        if (!String.IsNullOrEmpty(data.Name) || !String.IsNullOrEmpty(data.PANNo) || !String.IsNullOrEmpty(data.Address) || !String.IsNullOrEmpty(data.ContactDetail) || !String.IsNullOrEmpty(data.DIN) || data.UID != null || !String.IsNullOrEmpty(data.Email))
                        {
                            if (string.IsNullOrEmpty(data.Designation))
                            {
                                context.AddFailure("Designation", "Designation Can't Be Empty if Name,PAN No.,Address,Contact Detail,DIN,UID Or Email is Present");
                            }
                        }
                    }
                }
            });
            // Length(10) requires exactly ten characters: 9 or 11 both fail.
            RuleFor(xx => xx.PANNo).Length(10).When(xx => !String.IsNullOrEmpty(xx.PANNo)).WithMessage("PAN No. Can't Have More And Less Than 10 Character's");
            // PanNumberChecking receives its own rule builder for PANNo. Whatever it attaches runs
            // separately from the length rule above and is not covered by that rule's When guard.
            CustomValidation.PanNumberChecking(RuleFor(xx => xx.PANNo));            
            // PANNo follows the same pattern: mandatory for 13, 15, 16 and 17, and otherwise
            // (except 01) mandatory once another detail field is filled.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("13") || data.Category.Equals("15") || data.Category.Equals("16") || data.Category.Equals("17"))
                    {
                        if (string.IsNullOrEmpty(data.PANNo))
                        {
                            context.AddFailure("PANNo", "PAN No Can't Be Empty When Category 2,3,4,5");
                        }
                    }
                    if (!data.Category.Equals("13") && !data.Category.Equals("17") && !data.Category.Equals("15") && !data.Category.Equals("16") && !data.Category.Equals("01"))
                    {
                        if (!String.IsNullOrEmpty(data.Name) || !String.IsNullOrEmpty(data.Designation) || !String.IsNullOrEmpty(data.Address) || !String.IsNullOrEmpty(data.ContactDetail) || !String.IsNullOrEmpty(data.DIN) || data.UID != null || !String.IsNullOrEmpty(data.Email))
                        {
                            if (string.IsNullOrEmpty(data.PANNo))
                            {
                                context.AddFailure("PANNo", "PANNo Can't Be Empty if Designation,Name,Address,Contact Detail,DIN,UID Or Email is Present");
                            }
                        }
                    }
                }
            });
            // Address must be 3 to 255 characters when given.
            RuleFor(xx => xx.Address).MaximumLength(255).MinimumLength(3).When(xx => !String.IsNullOrEmpty(xx.Address)).WithMessage("Address Can Have Max 255 And Min 3 Character's");
            // Address is mandatory for 13, 15, 16 and 17. For other non-01 categories, it is
            // required only alongside any other filled field.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("13") || data.Category.Equals("16") || data.Category.Equals("15") || data.Category.Equals("17"))
                    {
                        if (string.IsNullOrEmpty(data.Address))
                        {
                            context.AddFailure("Address", "Address Can't Be Empty When Category is 13,16,15,17");
                        }
                    }
                    if (!data.Category.Equals("13") && !data.Category.Equals("17") && !data.Category.Equals("15") && !data.Category.Equals("16") && !data.Category.Equals("01"))
                    {
                        if (!String.IsNullOrEmpty(data.Name) || !String.IsNullOrEmpty(data.Designation) || !String.IsNullOrEmpty(data.PANNo) || !String.IsNullOrEmpty(data.ContactDetail) || !String.IsNullOrEmpty(data.DIN) || data.UID != null || !String.IsNullOrEmpty(data.Email))
                        {
                            if (string.IsNullOrEmpty(data.Address))
                            {
                                context.AddFailure("Address", "Address Can't Be Empty if Designation,Name,PANNo,Contact Detail,DIN,UID Or Email is Present");
                            }
                        }
                    }
                }
            });
            // ContactDetail must be 5 to 60 characters when given.
            RuleFor(xx => xx.ContactDetail).MaximumLength(60).MinimumLength(5).When(xx => !String.IsNullOrEmpty(xx.ContactDetail)).WithMessage("Contact Detail Can Have Max 60 and Min 5 Character's");
            // ContactDetail follows the same two-branch rule as Address, with ContactDetail
            // swapped out of the list of fields that trigger it.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("13") || data.Category.Equals("15") || data.Category.Equals("16") || data.Category.Equals("17"))
                    {
                        if (string.IsNullOrEmpty(data.ContactDetail))
                        {
                            context.AddFailure("ContactDetail", "Contact Detail Can't Be Empty When Category is 13,15,16,17");
                        }
                    }
                    if (!data.Category.Equals("13") && !data.Category.Equals("17") && !data.Category.Equals("15") && !data.Category.Equals("16") && !data.Category.Equals("01"))
                    {
                        if (!String.IsNullOrEmpty(data.Name) || !String.IsNullOrEmpty(data.Designation) || !String.IsNullOrEmpty(data.PANNo) || !String.IsNullOrEmpty(data.Address) || !String.IsNullOrEmpty(data.DIN) || data.UID != null || !String.IsNullOrEmpty(data.Email))
                        {
                            if (string.IsNullOrEmpty(data.ContactDetail))
                            {
                                context.AddFailure("ContactDetail", "Contact Detail Can't Be Empty if Designation,Name,PANNo,Address,DIN,UID Or Email is Present");
                            }
                        }
                    }
                }
            });
            // DIN must be exactly eight characters when given.
            RuleFor(xx => xx.DIN).Length(8).When(xx => !String.IsNullOrEmpty(xx.DIN)).WithMessage("DIN Can Have Max And Min 8 Character's");
            // DIN is demanded only for category 13. Unlike the other fields, it is never made
            // mandatory by the presence of other fields.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.Category) && data.Category.Equals("13") && string.IsNullOrEmpty(data.DIN))
                {
                    context.AddFailure("DIN", "DIN Can't Be Empty in Case Of Category is 13");
                };
            });
            // Both UID checks sit in one Custom rule, and neither check stops the other. A
            // category 01 record whose UID has the wrong length therefore gets two UID failures.
            RuleFor(xx => xx).Custom((data, context)=>
            {
                if(data.UID != null)
                {
                    // Length is measured on the string form produced by Util.ToOrionString. A
                    // value whose string form has 12 characters passes, while 11 or 13 characters
                    // fail.
                    if(!Util.ToOrionString(data.UID).Length.Equals(12))
                    {
                        context.AddFailure("UID", "UID Can Have Max And Min 12 Character's");
                    }
                }

                // For category 01, any non-null UID adds a failure, so a valid 01 record must
                // leave UID null.
                if(!String.IsNullOrEmpty(data.Category) && data.Category.Equals("01"))
                {
                    if (data.UID != null)
                    {
                        context.AddFailure("UID", "UID Can't Be Empty if Category Code is 01");
                    }
                }
            });
            // Email must be 5 to 60 characters when given.
            RuleFor(xx => xx.Email).MaximumLength(60).MinimumLength(5).When(xx => !String.IsNullOrEmpty(xx.Email)).WithMessage("Email ID Can Have Max 60 And Min 5 Character's");
            // This format check has its own guard, so a short malformed address such as "ab" fails
            // both the length rule and this rule.
            RuleFor(xx => xx.Email).EmailAddress().When(xx => !String.IsNullOrEmpty(xx.Email)).WithMessage("Email ID Not in Correct Format");
        }
    }
}
