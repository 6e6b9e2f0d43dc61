/*
 * Checks one related-person detail record: each field gets a required check, a maximum-length
 * check, or both, and two whole-object rules tie a "99" code to a free-text field beside it.
 * FluentValidation runs the rules built in the constructor against an instance and gathers the
 * failures into one result, so a single record can report several messages. The constructor only
 * builds the rule set and keeps no other state.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCINSENDML;
using System;

namespace Dravonix.Models.MastersValidator.UCINSENDMLIndAndNonIndValidation
{
    public class UCINSENDMLNonIndividualClientRelatedPersonDetailValidation:AbstractValidator<UCINSENDMLClientRelatedPersonDetail>
    {
        public UCINSENDMLNonIndividualClientRelatedPersonDetailValidation()
        {
            #region Record Type
            // Each RuleFor adds a separate rule, so a property with a required rule and a length
            // rule has two independent checks.
            RuleFor(xx => xx.RecordType)
                    .NotEmpty()
                    .WithMessage("Record Type Can't Be Empty");
            // The When guard skips the length rule for a null or empty value, so an empty Record
            // Type reports only the empty message above, while "ABC" passes the first rule and
            // fails this one.
            RuleFor(xx => xx.RecordType)
                    .MaximumLength(2)
                    .When(xx => !string.IsNullOrEmpty(xx.RecordType))
                    .WithMessage("Record Type Can Have Max 2 Charater's");
            #endregion

            #region Name
            RuleFor(xx => xx.Name)
                  .NotEmpty()
                  .WithMessage("Name Can't Be Empty");
            RuleFor(xx => xx.Name)
                .MaximumLength(250)
                  .When(xx => !string.IsNullOrEmpty(xx.Name))
                    .WithMessage("Name Can Have Max 250 Charater's");
            #endregion

            #region Designation
            RuleFor(xx => xx.Designation)
                  .NotEmpty()
                  .WithMessage("Designation Can't Be Empty");
            RuleFor(xx => xx.Designation)
                .MaximumLength(2)
                  .When(xx => !string.IsNullOrEmpty(xx.Designation))
                    .WithMessage("Designation Can Have Max 2 Charater's");
            // DesignationOther has no required rule here; it is only length-limited, and the
            // custom rule below makes it mandatory in one case.
            RuleFor(xx => xx.DesignationOther)
                .MaximumLength(75)
                  .When(xx => !string.IsNullOrEmpty(xx.DesignationOther))
                    .WithMessage("Designation Other Can Have Max 75 Charater's");
            // This rule validates the whole object because the check spans two properties, and
            // AddFailure names DesignationOther so the message is reported against that field.
            RuleFor(xx => xx)
                .Custom((data, context) =>
                {
                    // The null check runs first so Equals is never called on null, and Equals is
                    // an exact ordinal comparison, so only "99" triggers the check, not " 99" or
                    // "099". For example, Designation "99" with DesignationOther null fails, while
                    // Designation "01" never looks at DesignationOther.
                    if (!string.IsNullOrEmpty(data.Designation) && data.Designation.Equals("99") && string.IsNullOrEmpty(data.DesignationOther))
                    {
                        context.AddFailure("DesignationOther", "Designation Other Can't Be Empty if Designation is 99");
                    }
                });
            #endregion

            #region UID/PAN Details
            RuleFor(xx => xx.PANNo)
                  .NotEmpty()
                  .WithMessage("PAN Can't Be Empty");
            RuleFor(xx => xx.PANNo)
                .MaximumLength(10)
                  .When(xx => !string.IsNullOrEmpty(xx.PANNo))
                    .WithMessage("PAN Can Have Max 10 Charater's");
            #endregion

            #region Address Details
            RuleFor(xx => xx.Address1)
                  .NotEmpty()
                  .WithMessage("Address Line 1 Can't Be Empty");
            RuleFor(xx => xx.Address1)
                .MaximumLength(36)
                  .When(xx => !string.IsNullOrEmpty(xx.Address1))
                    .WithMessage("Address Line 1 Can Have Max 36 Charater's");
            RuleFor(xx => xx.Address2)
                .MaximumLength(36)
                  .When(xx => !string.IsNullOrEmpty(xx.Address2))
                    .WithMessage("Address Line 2 Can Have Max 36 Charater's");
            RuleFor(xx => xx.Address3)
                .MaximumLength(36)
                  .When(xx => !string.IsNullOrEmpty(xx.Address3))
                    .WithMessage("Address Line 3 Can Have Max 36 Charater's");
            RuleFor(xx => xx.City)
                .MaximumLength(36)
                  .When(xx => !string.IsNullOrEmpty(xx.City))
                    .WithMessage("City Can Have Max 36 Charater's");
            RuleFor(xx => xx.PINCode)
                  .NotEmpty()
                  .WithMessage("Pincode Can't Be Empty");
            RuleFor(xx => xx.PINCode)
                .MaximumLength(10)
                  .When(xx => !string.IsNullOrEmpty(xx.PINCode))
                    .WithMessage("PinCode Can Have Max 10 Charater's");
            RuleFor(xx => xx.StateCode)
                  .NotEmpty()
                  .WithMessage("State Can't Be Empty");
            RuleFor(xx => xx.StateCode)
                .MaximumLength(2)
                  .When(xx => !string.IsNullOrEmpty(xx.StateCode))
                    .WithMessage("State Can Have Max 2 Charater's");
            // StateOther is only length-limited here and becomes required through the custom rule
            // that follows.
            RuleFor(xx => xx.StateOther)
                .MaximumLength(75)
                  .When(xx => !string.IsNullOrEmpty(xx.StateOther))
                    .WithMessage("Other State Can Have Max 75 Charater's");
            // StateCode "99" requires StateOther to hold text, with the failure reported under
            // StateOther; whitespace-only text counts as filled because IsNullOrEmpty does not
            // trim.
            RuleFor(xx => xx)
                .Custom((data, context) =>
                {
                    if (!string.IsNullOrEmpty(data.StateCode) && data.StateCode.Equals("99") && string.IsNullOrEmpty(data.StateOther))
                    {
                        context.AddFailure("StateOther", "Other State Can't Be Empty if State is 99");
                    }
                });
            // Country is required and capped at 3 characters, so a four-character value fails the
            // second rule.
            RuleFor(xx => xx.Country)
                  .NotEmpty()
                  .WithMessage("Country Can't Be Empty");
            RuleFor(xx => xx.Country)
                .MaximumLength(3)
                  .When(xx => !string.IsNullOrEmpty(xx.Country))
                    .WithMessage("Country Can Have Max 3 Charater's");
            #endregion

            #region Identification - DIN/UID
            // DIN is optional: an empty value is skipped, and anything longer than 16 characters
            // fails.
            RuleFor(xx => xx.DIN)
                .MaximumLength(16)
                  .When(xx => !string.IsNullOrEmpty(xx.DIN))
                    .WithMessage("DIN/UID Can Have Max 16 Charater's");
            #endregion

            #region Identification - PAN
            RuleFor(xx => xx.PANNo)
                  .NotEmpty()
                  .WithMessage("PAN Can't Be Empty");
            RuleFor(xx => xx.PANNo)
                .MaximumLength(10)
                  .When(xx => !string.IsNullOrEmpty(xx.PANNo))
                    .WithMessage("PAN Can Have Max 10 Charater's");
            #endregion
        }
    }
}
