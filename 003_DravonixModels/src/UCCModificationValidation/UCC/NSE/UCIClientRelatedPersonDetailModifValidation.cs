/*
 * Validates one related-person record with FluentValidation, registering every rule in the
 * constructor. Field length and format checks run only when that field is non-empty. Whole-object
 * custom rules tie Category values "2" to "5" to required fields and to fixed designation words.
 * Each rule runs independently and adds its own failures, so one record can collect several
 * messages.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCI;
using Dravonix.Utility;
using System;

namespace Dravonix.Models.UCCModificationValidation.UCC.NSE
{
    public class UCIClientRelatedPersonDetailModifValidation : AbstractValidator<UCINSEClientRelatedPersonDetail>
    {
        public UCIClientRelatedPersonDetailModifValidation()
        {
            // The When clause covers both length checks, so a null or empty Name passes.
            // WithMessage attaches to the MinimumLength check just before it, so a name such as
            // "A" gets this text while an over-long name gets the library's default message.
            RuleFor(xx => xx.Name).MaximumLength(100).MinimumLength(2).WithMessage("Contact Person Name Can't Have Max 100 and Min 2 Character's").When(xx => !string.IsNullOrEmpty(xx.Name));

            RuleFor(xx => xx.Designation).MaximumLength(25).MinimumLength(5).WithMessage("Designation Can Have Max 25 and Min 5 Character's").When(xx => !string.IsNullOrEmpty(xx.Designation));

            // Category is compared by exact string equality, so only "2", "3", "4" or "5" demand a
            // Designation, and any other value skips this rule. The failure is recorded under
            // "Designation".
            RuleFor(xx => xx).Custom((data, contex) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("2") || data.Category.Equals("3") || data.Category.Equals("4") || data.Category.Equals("5"))
                    {
                        if (string.IsNullOrEmpty(data.Designation))
                        {
                            contex.AddFailure("Designation", "Degination Can't Be Empty When Category 2,3,4,5");
                        }
                    }
                }
            });

            // The designation words are matched case-sensitively, so "partner" fails for Category
            // "2". Category "3" accepts either KARTA or COPARCENER. A null Designation skips this
            // rule, but an empty one still reaches the comparisons and fails here as well as in
            // the rule above. Failures are recorded under "ContactPersonDesignation".
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category) && data.Designation != null)
                {
                    if (data.Category.Equals("2"))
                    {
                        if (!data.Designation.Equals("PARTNER"))
                        {
                            context.AddFailure("ContactPersonDesignation", "Designation is Not Correct When Category is 2");
                        }
                    }
                    else if (data.Category.Equals("3"))
                    {
                        if (!data.Designation.Equals("KARTA") && !data.Designation.Equals("COPARCENER"))
                        {
                            context.AddFailure("ContactPersonDesignation", "Designation is Not Correct When Category is 3");
                        }
                    }
                    else if (data.Category.Equals("4"))
                    {
                        if (!data.Designation.Equals("DIRECTOR"))
                        {
                            context.AddFailure("ContactPersonDesignation", "Designation is Not Correct When Category is 4");
                        }
                    }
                    else if (data.Category.Equals("5"))
                    {
                        if (!data.Designation.Equals("TRUSTEE"))
                        {
                            context.AddFailure("ContactPersonDesignation", "Designation is Not Correct When Category is 5");
                        }
                    }
                }
            });

            // Equal minimum and maximum lengths mean a present PAN must be exactly 10 characters
            // long.
            RuleFor(xx => xx.PANNo).MaximumLength(10).MinimumLength(10).WithMessage("PAN No. Can't Have More And Less Than 10 Character's").When(xx => !string.IsNullOrEmpty(xx.PANNo));

            // The pattern needs five letters, four digits and one letter, in either case. For
            // example, "ABCDE1234F" passes and "ABCD12345F" fails. An 11-character value fails
            // this rule and the rule above, producing separate messages.
            RuleFor(xx => xx.PANNo).Matches("^[A-Za-z]{5}\\d{4}[A-Za-z]{1}$").WithMessage("PAN No. Not in Correct Formate").MaximumLength(10).WithMessage("PAN No. Can't Exceed the Limit of 10 Character's").When(xx => !string.IsNullOrEmpty(xx.PANNo));

            // PANNo is required only for categories "2" to "5". For other categories it may be
            // empty.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("2") || data.Category.Equals("3") || data.Category.Equals("4") || data.Category.Equals("5"))
                    {
                        if (string.IsNullOrEmpty(data.PANNo))
                        {
                            context.AddFailure("PANNo", "PANNo Can't Be Empty When Category is 2,3,4,5");
                        }
                    }
                }
            });

            // No WithMessage is given, so a present Address outside 3 to 255 characters gets the
            // library's default text.
            RuleFor(xx => xx.Address).MaximumLength(255).MinimumLength(3).When(xx => !string.IsNullOrEmpty(xx.Address));

            // Address is required for categories "2" to "5", the same trigger used by the
            // Designation, PANNo and ContactDetail rules.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("2") || data.Category.Equals("3") || data.Category.Equals("4") || data.Category.Equals("5"))
                    {
                        if (string.IsNullOrEmpty(data.Address))
                        {
                            context.AddFailure("Address", "Address Can't Be Empty When Category is 2,3,4,5");
                        }
                    }
                }
            });

            // Length limits apply only when ContactDetail is non-empty. Emptiness is handled by
            // the category rule that follows.
            RuleFor(xx => xx.ContactDetail).MaximumLength(60).MinimumLength(5).WithMessage("Contact Detail Can Have Max 60 and Min 5 Character's").When(xx => !string.IsNullOrEmpty(xx.ContactDetail));

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("2") || data.Category.Equals("3") || data.Category.Equals("4") || data.Category.Equals("5"))
                    {
                        if (string.IsNullOrEmpty(data.ContactDetail))
                        {
                            context.AddFailure("ContactDetail", "Contact Detail Can't Be Empty When Category is 2,3,4,5");
                        }
                    }
                }
            });

            // DIN must be exactly 8 characters long when present. No category rule makes it
            // required.
            RuleFor(xx => xx.DIN).MaximumLength(8).MinimumLength(8).WithMessage("DIN Can Have Max And Min 8 Character's").When(xx => !string.IsNullOrEmpty(xx.DIN));

            // UID is nullable and checked only when it has a value. Its text from ToOrionString
            // must be exactly 12 characters long.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (data.UID.HasValue)
                {
                    if (!data.UID.ToOrionString().Length.Equals(12))
                    {
                        context.AddFailure("UID", "UID Can Have Max And Min 12 Character's");
                    }
                }
            });

            // Length and format are separate rules, both skipped for an empty Email, so one bad
            // value can fail both.
            RuleFor(xx => xx.Email).MaximumLength(60).MinimumLength(5).WithMessage("Email ID Can Have Max 60 And Min 5 Character's").When(xx => !string.IsNullOrEmpty(xx.Email));

            RuleFor(xx => xx.Email).EmailAddress().WithMessage("Email ID Not in Correct Format").When(xx => !string.IsNullOrEmpty(xx.Email));
        }
    }
}
