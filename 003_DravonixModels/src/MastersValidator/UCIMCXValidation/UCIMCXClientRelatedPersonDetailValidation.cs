/*
 * Validates one related-person detail record with FluentValidation, combining field-format checks
 * with rules that use the Category code to decide which fields must or must not be filled. The
 * format checks for Name, Designation, PAN, Address, ContactDetail, DIN and Email run only when
 * that field is non-empty, so blank fields are judged only by the category rules. Each category
 * rule is a Custom rule over the whole object. It does nothing when Category is null or empty, and
 * otherwise compares Category by exact string equality against two-digit codes. The rules do not
 * depend on each other and all of them run, so one record can collect several failures on the same
 * property.
 */
using Dravonix.Models.Masters.UCIMCXMaster;
using FluentValidation;
using FluentValidation.Validators;

namespace Dravonix.Models.MastersValidator.UCIMCXValidation
{
    /// <summary>
    /// Every rule is registered in the constructor, so each new instance carries the full rule set
    /// and holds no other state.
    /// </summary>
    public class UCIMCXClientRelatedPersonDetailValidation : AbstractValidator<UCIMCXClientRelatedPersonDetail>
    {
        public UCIMCXClientRelatedPersonDetailValidation()
        {
            // The When condition guards both length checks, so a null or empty Name passes here
            // and is left to the category rule below. WithMessage attaches to the MinimumLength
            // check, the last one before it in the chain.
            RuleFor(xx => xx.Name).MaximumLength(100).MinimumLength(2).When(xx => !string.IsNullOrEmpty(xx.Name)).WithMessage("Contact Person Name Can't Have Max 100 and Min 2 Character's");
            // Decides whether Name is required, forbidden or conditionally required from Category.
            // Its required set is 13 to 16, while the later field rules use 13, 15, 16 and 17.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(!string.IsNullOrEmpty(data.Category))
                {
                    // Equals here is an ordinal, case-sensitive match, so "1" or " 01" does not
                    // count as 01 and falls into the catch-all branch below.
                    if (data.Category.Equals("13") || data.Category.Equals("14") || data.Category.Equals("15") || data.Category.Equals("16"))
                    {
                        if (string.IsNullOrEmpty(data.Name))
                        {
                            context.AddFailure("Name", "Name Can't Be Empty in Case of Category 13,14,15,16");
                        }
                    }
                    else if (data.Category.Equals("01") && !string.IsNullOrEmpty(data.Name))
                    {
                        context.AddFailure("Name", "Name Can't Have Value in Case of Category is 01");
                    }
                    // Catch-all for every code outside 13 to 16 and 01, which includes 17 for this
                    // rule. Example: Category "17" with only Email set and Name empty adds one
                    // Name failure.
                    if (!data.Category.Equals("13") && !data.Category.Equals("14") && !data.Category.Equals("15") && !data.Category.Equals("16") && !data.Category.Equals("01"))
                    {
                        // A nullable UID counts as present whenever it has a value, even zero,
                        // unlike the string fields, which need non-empty text.
                        if (!string.IsNullOrEmpty(data.Designation) || !string.IsNullOrEmpty(data.PANNo) || !string.IsNullOrEmpty(data.Address) || !string.IsNullOrEmpty(data.ContactDetail) || !string.IsNullOrEmpty(data.DIN) || data.UID.HasValue || !string.IsNullOrEmpty(data.Email))
                        {
                            if (string.IsNullOrEmpty(data.Name))
                            {
                                context.AddFailure("Name", "Name Can't Be Empty if Designation,PAN No.,Address,Contact Detail,DIN,UID Or Email is Present");
                            }
                        }
                    }
                }
            });
            // A Designation of 4 characters fails here when it is non-empty, but an empty one
            // passes and only the category rule can reject it.
            RuleFor(xx => xx.Designation).MaximumLength(25).MinimumLength(5).When(xx => !string.IsNullOrEmpty(xx.Designation)).WithMessage("Designation Can Have Max 25 and Min 5 Character's");
            // Same three-branch pattern as the Name rule, but the required set is 13, 15, 16 and
            // 17, so code 14 lands in the catch-all branch.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("13") || data.Category.Equals("15") || data.Category.Equals("16") || data.Category.Equals("17"))
                    {
                        if (string.IsNullOrEmpty(data.Designation))
                        {
                            context.AddFailure("Designation", "Degination Can't Be Empty When Category 13,15,16,17");
                        }
                    }
                    // This is a separate if rather than an else, but because 01 is not in the
                    // required set, at most one of the first two branches can fire.
                    if (data.Category.Equals("01") && !string.IsNullOrEmpty(data.Designation))
                    {
                        context.AddFailure("Designation", "Degination Can't Have Value When Category 01");
                    }
                    if (!data.Category.Equals("13") && !data.Category.Equals("17") && !data.Category.Equals("15") && !data.Category.Equals("16") && !data.Category.Equals("01"))
                    {
                        // Example: Category "14" with Name set and Designation empty matches this
                        // test and adds a Designation failure, even though the Name rule treats 14
                        // as a required-Name code.
                        if (!string.IsNullOrEmpty(data.Name) || !string.IsNullOrEmpty(data.PANNo) || !string.IsNullOrEmpty(data.Address) || !string.IsNullOrEmpty(data.ContactDetail) || !string.IsNullOrEmpty(data.DIN) || data.UID.HasValue || !string.IsNullOrEmpty(data.Email))
                        {
                            if (string.IsNullOrEmpty(data.Designation))
                            {
                                context.AddFailure("Designation", "Designation Can't Be Empty if Name,PAN No.,Address,Contact Detail,DIN,UID Or Email is Present");
                            }
                        }
                    }
                }
            });
            // Length(10) demands exactly ten characters, so "ABCDE1234" with nine characters fails
            // and an empty value skips the check.
            RuleFor(xx => xx.PANNo).Length(10).When(xx => !string.IsNullOrEmpty(xx.PANNo))
                .WithMessage("PAN No. Can't Have More And Less Than 10 Character's");
            // Hands the same PANNo rule builder to a shared helper that attaches its own PAN
            // checks.
            CustomValidation.PanNumberChecking(RuleFor(xx => xx.PANNo));
            // PAN presence follows the 13, 15, 16, 17 set used by the Designation rule. Category
            // 01 forbids a PAN, and any other code requires one once another detail field is
            // filled.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("13") || data.Category.Equals("15") || data.Category.Equals("16") || data.Category.Equals("17"))
                    {
                        if (string.IsNullOrEmpty(data.PANNo))
                        {
                            context.AddFailure("PANNo", "PAN No Can't Be Empty When Category 2,3,4,5");
                        }
                    }
                    else if (data.Category.Equals("01") && !string.IsNullOrEmpty(data.PANNo))
                    {
                        context.AddFailure("PANNo", "PAN No Can't Have Value in Category is 01");
                    }
                    if (!data.Category.Equals("13") && !data.Category.Equals("17") && !data.Category.Equals("15") && !data.Category.Equals("16") && !data.Category.Equals("01"))
                    {
                        // The list of fields leaves out PANNo itself and tests the rest. Example:
                        // Category "20" with only Address set and PANNo empty adds one PANNo
                        // failure.
                        if (!string.IsNullOrEmpty(data.Name) || !string.IsNullOrEmpty(data.Designation) || !string.IsNullOrEmpty(data.Address) || !string.IsNullOrEmpty(data.ContactDetail) || !string.IsNullOrEmpty(data.DIN) || data.UID.HasValue || !string.IsNullOrEmpty(data.Email))
                        {
                            if (string.IsNullOrEmpty(data.PANNo))
                            {
                                context.AddFailure("PANNo", "PANNo Can't Be Empty if Designation,Name,Address,Contact Detail,DIN,UID Or Email is Present");
                            }
                        }
                    }
                }
            });
            // The limits here are 3 to 255 characters, checked only when Address has text.
            RuleFor(xx => xx.Address).MaximumLength(255).MinimumLength(3).When(xx => !string.IsNullOrEmpty(xx.Address)).WithMessage("Address Can Have Max 255 And Min 3 Character's");
            // Address presence uses the same category sets and the same catch-all as the PAN rule.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("13") || data.Category.Equals("16") || data.Category.Equals("15") || data.Category.Equals("17"))
                    {
                        if (string.IsNullOrEmpty(data.Address))
                        {
                            context.AddFailure("Address", "Address Can't Be Empty When Category is 13,16,15,17");
                        }
                    }
                    else if (data.Category.Equals("01") && !string.IsNullOrEmpty(data.Address))
                    {
                        context.AddFailure("Address", "Address Can't Have Value When Category is 01");
                    }
                    if (!data.Category.Equals("13") && !data.Category.Equals("17") && !data.Category.Equals("15") && !data.Category.Equals("16") && !data.Category.Equals("01"))
                    {
                        if (!string.IsNullOrEmpty(data.Name) || !string.IsNullOrEmpty(data.Designation) || !string.IsNullOrEmpty(data.PANNo) || !string.IsNullOrEmpty(data.ContactDetail) || !string.IsNullOrEmpty(data.DIN) || data.UID.HasValue || !string.IsNullOrEmpty(data.Email))
                        {
                            if (string.IsNullOrEmpty(data.Address))
                            {
                                context.AddFailure("Address", "Address Can't Be Empty if Designation,Name,PANNo,Contact Detail,DIN,UID Or Email is Present");
                            }
                        }
                    }
                }
            });
            // ContactDetail must be 5 to 60 characters whenever it is supplied.
            RuleFor(xx => xx.ContactDetail).MaximumLength(60).MinimumLength(5).When(xx => !string.IsNullOrEmpty(xx.ContactDetail)).WithMessage("Contact Detail Can Have Max 60 and Min 5 Character's");
            // ContactDetail is required for 13, 15, 16 and 17, forbidden for 01, and otherwise
            // required once any other detail field has a value.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("13") || data.Category.Equals("15") || data.Category.Equals("16") || data.Category.Equals("17"))
                    {
                        if (string.IsNullOrEmpty(data.ContactDetail))
                        {
                            context.AddFailure("ContactDetail", "Contact Detail Can't Be Empty When Category is 13,15,16,17");
                        }
                    }
                    else if (data.Category.Equals("01") && !string.IsNullOrEmpty(data.ContactDetail))
                    {
                        context.AddFailure("ContactDetail", "Contact Detail Can't Have Value When Category is 01");
                    }
                    if (!data.Category.Equals("13") && !data.Category.Equals("17") && !data.Category.Equals("15") && !data.Category.Equals("16") && !data.Category.Equals("01"))
                    {
                        if (!string.IsNullOrEmpty(data.Name) || !string.IsNullOrEmpty(data.Designation) || !string.IsNullOrEmpty(data.PANNo) || !string.IsNullOrEmpty(data.Address) || !string.IsNullOrEmpty(data.DIN) || data.UID.HasValue || !string.IsNullOrEmpty(data.Email))
                        {
                            if (string.IsNullOrEmpty(data.ContactDetail))
                            {
                                context.AddFailure("ContactDetail", "Contact Detail Can't Be Empty if Designation,Name,PANNo,Address,DIN,UID Or Email is Present");
                            }
                        }
                    }
                }
            });
            // Length(8) demands exactly eight characters for any non-empty DIN.
            RuleFor(xx => xx.DIN).Length(8).When(xx => !string.IsNullOrEmpty(xx.DIN)).WithMessage("DIN Can Have Max And Min 8 Character's");
            // DIN has no catch-all branch. It is required only for code 13 and forbidden for 01,
            // and any other code accepts it filled or blank.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("13"))
                    {
                        if (string.IsNullOrEmpty(data.DIN))
                        {
                            context.AddFailure("DIN", "DIN Can't Be Empty in Case Of Category is 13");
                        }
                    }
                    else if (data.Category.Equals("01") && !string.IsNullOrEmpty(data.DIN))
                    {
                        context.AddFailure("DIN", "DIN Can't Have Value in Case Of Category is 01");
                    }
                }
            });
            // UID is only ever tested against code 01. Every other code, or an empty Category,
            // leaves UID unchecked.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("01"))
                    {
                        // A failure is added when UID has any value under category 01, so only a
                        // null UID passes for that code.
                        if (data.UID.HasValue)
                        {
                            context.AddFailure("UID", "UID Can't Be Empty if Category Code is 01");
                        }
                    }
                }
            });
            // Email length is 5 to 60 characters when supplied. No category rule requires or
            // forbids Email.
            RuleFor(xx => xx.Email).MaximumLength(60).MinimumLength(5).When(xx => !string.IsNullOrEmpty(xx.Email)).WithMessage("Email ID Can Have Max 60 And Min 5 Character's");
            // The format check runs only for non-empty Email, so a blank Email is accepted under
            // every category.
            RuleFor(xx => xx.Email).EmailAddress().When(xx => !string.IsNullOrEmpty(xx.Email)).WithMessage("Email ID Not in Correct Format");
        }
    }
}
