/*
 * Validates one related-person record with FluentValidation. The constructor registers all the
 * rules, and callers run them through the inherited Validate methods. Required fields are checked
 * with NotEmpty, length caps apply only when a value is present, and two whole-object Custom rules
 * tie an "other" text field to the code 99.
 */
namespace Dravonix.Models.MastersValidator.UCINDMLIndAndNonIndValidation
{
    #region Using Directives

    using System;
    using FluentValidation;
    using Dravonix.Models.Masters.UCINDMLIndividualAndNonIndividual;

    #endregion Using Directives
    public class UCINDMLIndividualClientRelatedPersonDetailValidation : AbstractValidator<UCINDMLClientRelatedPersonDetail>
    {
        public UCINDMLIndividualClientRelatedPersonDetailValidation()
        {
            this.RuleFor(xx => xx.RecordType).NotEmpty().WithMessage("Record Type Can't Be Empty");
            // The When guard stops an empty value from getting a second message. A null or empty
            // RecordType is reported only by the NotEmpty rule above, while "ABC" (3 characters)
            // fails only here.
            this.RuleFor(xx => xx.RecordType).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.RecordType)).WithMessage("Record Type Can Have Max 2 Charater's");
            this.RuleFor(xx => xx.Name).NotEmpty().WithMessage("Name Can't Be Empty");
            this.RuleFor(xx => xx.Name).MaximumLength(250).When(xx => !string.IsNullOrEmpty(xx.Name)).WithMessage("Name Can Have Max 250 Charater's");
            this.RuleFor(xx => xx.Designation).NotEmpty().WithMessage("Designation Can't Be Empty");
            this.RuleFor(xx => xx.Designation).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.Designation)).WithMessage("Designation Can Have Max 2 Charater's");
            this.RuleFor(xx => xx.DesignationOther).MaximumLength(75).When(xx => !string.IsNullOrEmpty(xx.DesignationOther)).WithMessage("Designation Other Can Have Max 75 Charater's");
            // Custom on the whole object lets one rule read two properties, and the failure is
            // filed under the DesignationOther key so it appears beside that field. Equals is an
            // exact match: Designation "99" with DesignationOther null or "" fails, but any other
            // Designation leaves DesignationOther optional.
            this.RuleFor(xx => xx).Custom((data, context) =>
            {
                if ((!string.IsNullOrEmpty(data.Designation)) && data.Designation.Equals("99") && (string.IsNullOrEmpty(data.DesignationOther)))
                {
                    context.AddFailure("DesignationOther", "Designation Other Can't Be Empty if Designation is 99");
                }
            });
            this.RuleFor(xx => xx.PANNo).NotEmpty().WithMessage("PAN Can't Be Empty");
            this.RuleFor(xx => xx.PANNo).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.PANNo)).WithMessage("PAN Can Have Max 10 Charater's");
            // Address1 is the only required address field. Address2, Address3 and City are
            // optional and capped at 36 characters each, the same cap as Address1.
            this.RuleFor(xx => xx.Address1).NotEmpty().WithMessage("Address Line 1 Can't Be Empty");
            this.RuleFor(xx => xx.Address1).MaximumLength(36).When(xx => !string.IsNullOrEmpty(xx.Address1)).WithMessage("Address Line 1 Can Have Max 36 Charater's");
            this.RuleFor(xx => xx.Address2).MaximumLength(36).When(xx => !string.IsNullOrEmpty(xx.Address2)).WithMessage("Address Line 2 Can Have Max 36 Charater's");
            this.RuleFor(xx => xx.Address3).MaximumLength(36).When(xx => !string.IsNullOrEmpty(xx.Address3)).WithMessage("Address Line 3 Can Have Max 36 Charater's");
            this.RuleFor(xx => xx.City).MaximumLength(36).When(xx => !string.IsNullOrEmpty(xx.City)).WithMessage("City Can Have Max 36 Charater's");
            this.RuleFor(xx => xx.PINCode).NotEmpty().WithMessage("Pincode Can't Be Empty");
            this.RuleFor(xx => xx.PINCode).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.PINCode)).WithMessage("PinCode Can Have Max 10 Charater's");
            this.RuleFor(xx => xx.StateCode).NotEmpty().WithMessage("State Can't Be Empty");
            this.RuleFor(xx => xx.StateCode).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.StateCode)).WithMessage("State Can Have Max 2 Charater's");
            this.RuleFor(xx => xx.StateOther).MaximumLength(75).When(xx => !string.IsNullOrEmpty(xx.StateOther)).WithMessage("Other State Can Have Max 75 Charater's");
            // This applies the same pairing to state: StateCode "99" requires StateOther, and the
            // failure is reported under the StateOther key. For any other code, StateOther is
            // optional and only limited to 75 characters.
            this.RuleFor(xx => xx).Custom((data, context) =>
            {
                if ((!string.IsNullOrEmpty(data.StateCode)) && data.StateCode.Equals("99") && (string.IsNullOrEmpty(data.StateOther)))
                {
                    context.AddFailure("StateOther", "Other State Can't Be Empty if State is 99");
                }
            });
            this.RuleFor(xx => xx.Country).NotEmpty().WithMessage("Country Can't Be Empty");
            this.RuleFor(xx => xx.Country).MaximumLength(3).When(xx => !string.IsNullOrEmpty(xx.Country)).WithMessage("Country Can Have Max 3 Charater's");
            // DIN is optional, so only its length is checked, at most 16 characters, and only when
            // it has a value.
            this.RuleFor(xx => xx.DIN).MaximumLength(16).When(xx => !string.IsNullOrEmpty(xx.DIN)).WithMessage("DIN/UID Can Have Max 16 Charater's");
            this.RuleFor(xx => xx.PANNo).NotEmpty().WithMessage("PAN Can't Be Empty");
            this.RuleFor(xx => xx.PANNo).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.PANNo)).WithMessage("PAN Can Have Max 10 Charater's");
        }
    }
}
