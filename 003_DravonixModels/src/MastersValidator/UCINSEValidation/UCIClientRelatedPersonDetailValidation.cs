/*
 * Declares FluentValidation rules for a client's related-person record. The length rules on Name,
 * Designation, PANNo, Address, ContactDetail, DIN and Email run only when the field has a value,
 * so a null or empty field passes them. Category then drives whole-object custom rules: for the
 * values "2" through "5" it makes Designation, Address and ContactDetail required and ties
 * Designation to fixed words for each category. Failures from separate rules collect in one result
 * instead of stopping at the first.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCI;
using Dravonix.Utility;

namespace Dravonix.Models.MastersValidator.UCINSEValidation
{
    public class UCIClientRelatedPersonDetailValidation : AbstractValidator<UCINSEClientRelatedPersonDetail>
    {
        /// <summary>
        /// All rules are registered once in the constructor and are fixed for each validator
        /// instance, so any new category rule has to be added here as well.
        /// </summary>
        public UCIClientRelatedPersonDetailValidation()
        {
            #region Name
            // A one-character name fails, while a null or empty name skips both length checks
            // because the When condition guards the whole chain.
            RuleFor(xx => xx.Name)
                   .MaximumLength(100)
                   .MinimumLength(2)
                   .When(xx => !string.IsNullOrEmpty(xx.Name))
                   .WithMessage("Contact Person Name Can't Have Max 100 and Min 2 Character's");
            #endregion

            #region Designation
            // Length is checked only when Designation is present; whether it may be absent is
            // decided by the category rule below.
            RuleFor(xx => xx.Designation)
                   .MaximumLength(25)
                   .MinimumLength(5)
                   .When(xx => !string.IsNullOrEmpty(xx.Designation))
                   .WithMessage("Designation Can Have Max 25 and Min 5 Character's");

            // Uses the whole object so Category and Designation can be read together, and files
            // the failure under the Designation property name.
            RuleFor(xx => xx)
                .Custom((data, contex) =>
                {
                    if (!string.IsNullOrEmpty(data.Category))
                    {
                        // Equals is an ordinal, case-sensitive comparison, so a Category such as "
                        // 2" or "02" matches none of these and requires nothing.
                        if (data.Category.Equals("2") || data.Category.Equals("3") || data.Category.Equals("4") || data.Category.Equals("5"))
                        {
                            if (string.IsNullOrEmpty(data.Designation))
                            {
                                contex.AddFailure("Designation", "Degination Can't Be Empty When Category 2,3,4,5");
                            }
                        }
                    }
                });

            RuleFor(xx => xx)
                   .Custom((data, context) =>
                   {
                       // Runs only when both values are present, so an empty Designation under
                       // category 2 gives one failure from the rule above and none here. Values
                       // must match exactly: "Partner" under category 2 fails and only "PARTNER"
                       // passes.
                       if (!string.IsNullOrEmpty(data.Category) && !string.IsNullOrEmpty(data.Designation))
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
                               // Category 3 is the only case that accepts two words, and either
                               // one passes.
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
            #endregion

            #region Contact Person PAN No.
            // A minimum and maximum of 10 together require exactly 10 characters when a PAN is
            // given.
            RuleFor(xx => xx.PANNo)
                .MaximumLength(10)
                .MinimumLength(10)
                .When(xx => !string.IsNullOrEmpty(xx.PANNo))
                .WithMessage("PAN No. Can't Have More And Less Than 10 Character's");

            // The anchored pattern needs five letters, four digits, then one letter. "ABCDE1234F"
            // passes and "ABCD12345F" fails. The trailing When applies to both validators in this
            // chain.
            RuleFor(xx => xx.PANNo)
             .Matches("^[A-Za-z]{5}\\d{4}[A-Za-z]{1}$")
             .WithMessage("PAN No. Not in Correct Formate")
             .MaximumLength(10)
             .WithMessage("PAN No. Can't Exceed the Limit of 10 Character's")
             .When(xx => !string.IsNullOrEmpty(xx.PANNo));
            #endregion

            #region Contact Person Address
            RuleFor(xx => xx.Address)
                   .MaximumLength(255)
                   .MinimumLength(3)
                   .When(xx => !string.IsNullOrEmpty(xx.Address));

            // Same required-for-categories-2-to-5 check as for Designation, applied to Address and
            // reported under the Address property.
            RuleFor(xx => xx)
                .Custom((data, context) =>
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
            #endregion

            #region Contact Detail
            RuleFor(xx => xx.ContactDetail)
                .MaximumLength(60)
                .MinimumLength(5)
                .When(xx => !string.IsNullOrEmpty(xx.ContactDetail))
                .WithMessage("Contact Detail Can Have Max 60 and Min 5 Character's");

            // Same category check again, reported under ContactDetail. A record with category 4
            // and no Designation, Address or ContactDetail gets three separate failures.
            RuleFor(xx => xx)
                .Custom((data, context) =>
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
            #endregion

            #region Contact Person DIN
            // When a DIN is given it must be exactly 8 characters. Only its length is checked, not
            // its content.
            RuleFor(xx => xx.DIN)
                .MaximumLength(8)
                .MinimumLength(8)
                .When(xx => !string.IsNullOrEmpty(xx.DIN))
                .WithMessage("DIN Can Have Max And Min 8 Character's");
            #endregion

            #region UID
            RuleFor(xx => xx)
                .Custom((data, context) =>
                {
                    // A 12-character converted form passes, and 11 or 13 characters fail with the
                    // same message.
                    if (data.UID != null)
                    {
                        // Unlike the other fields, only null is exempt here. A non-null UID whose
                        // Dravonix string form is empty has length 0 and fails. The check uses the
                        // converted text, not the raw value.
                        if (!data.UID.ToOrionString().Length.Equals(12))
                        {
                            context.AddFailure("UID", "UID Can Have Max And Min 12 Character's");
                        }
                    }
                });
            #endregion

            #region Email ID
            RuleFor(xx => xx.Email)
                .MaximumLength(60)
                .MinimumLength(5)
                .When(xx => !string.IsNullOrEmpty(xx.Email))
                .WithMessage("Email ID Can Have Max 60 And Min 5 Character's");

            // The format check is a separate rule from the length check, so a 70-character
            // malformed address reports both failures.
            RuleFor(xx => xx.Email)
                .EmailAddress()
                .When(xx => !string.IsNullOrEmpty(xx.Email))
                .WithMessage("Email ID Not in Correct Format");
            #endregion     
        }
    }
}
