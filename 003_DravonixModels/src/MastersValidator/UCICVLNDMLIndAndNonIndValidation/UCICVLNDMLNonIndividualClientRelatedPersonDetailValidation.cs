/*
 * Validates the related-person details of a non-individual client with FluentValidation, so that a
 * caller gets back every failed rule and its message. All rules are registered once, in the
 * constructor. Most fields are checked in two steps: a required check, then a maximum-length check
 * that only runs when the value is non-empty, so an empty field reports just "Can't Be Empty".
 */
using FluentValidation;
using Dravonix.Models.Masters.UCICVLNDML;

namespace Dravonix.Models.MastersValidator.UCICVLNDMLIndAndNonIndValidation
{
    public class UCICVLNDMLNonIndividualClientRelatedPersonDetailValidation : AbstractValidator<UCICVLNDMLClientRelatedPersonDetail>
    {
        /// <summary>
        /// FluentValidation runs every registered rule and collects all failures. A record with
        /// both Name and PANNo empty therefore yields at least two errors.
        /// </summary>
        public UCICVLNDMLNonIndividualClientRelatedPersonDetailValidation()
        {
            #region Name
            RuleFor(xx => xx.Name).NotEmpty().WithMessage("Name Can't Be Empty");
            // The guard uses IsNullOrEmpty while NotEmpty also rejects whitespace. So "   " fails
            // the required check and still gets its length checked (3 ≤ 250, so it passes that).
            When(xx => !string.IsNullOrEmpty(xx.Name), () =>
            {
                RuleFor(xx => xx.Name).MaximumLength(250).WithMessage("Name Can Have Max 250 Charater's");
            });
            #endregion
            #region Designation
            RuleFor(xx => xx.Designation).NotEmpty().WithMessage("Designation Can't Be Empty");
            When(xx => !string.IsNullOrEmpty(xx.Designation), () =>
            {
                // The limit is two characters: "AB" passes, "ABC" fails with the message below.
                RuleFor(xx => xx.Designation).MaximumLength(2).WithMessage("Designation Can Have Max 2 Charater's");
            });
            #endregion
            #region PAN
            RuleFor(xx => xx.PANNo).NotEmpty().WithMessage("PAN Can't Be Empty");
            When(xx => !string.IsNullOrEmpty(xx.PANNo), () =>
            {
                RuleFor(xx => xx.PANNo).MaximumLength(10).WithMessage("PAN Can Have Max 10 Charater's");
            });
            #endregion
            #region Address
            RuleFor(xx => xx.Address1).NotEmpty().WithMessage("Address Line 1 Can't Be Empty");
            When(xx => !string.IsNullOrEmpty(xx.Address1), () =>
            {
                RuleFor(xx => xx.Address1).MaximumLength(36).WithMessage("Address Line 1 Can Have Max 36 Charater's");
            });
            // Address2, Address3 and City have no required rule, so null or "" passes and only a
            // longer value, such as 37 characters, fails.
            When(xx => !string.IsNullOrEmpty(xx.Address2), () =>
            {
                RuleFor(xx => xx.Address2).MaximumLength(36).WithMessage("Address Line 2 Can Have Max 36 Charater's");
            });
            When(xx => !string.IsNullOrEmpty(xx.Address3), () =>
            {
                RuleFor(xx => xx.Address3).MaximumLength(36).WithMessage("Address Line 3 Can Have Max 36 Charater's");
            });
            When(xx => !string.IsNullOrEmpty(xx.City), () =>
            {
                RuleFor(xx => xx.City).MaximumLength(36).WithMessage("City Can Have Max 36 Charater's");
            });
            RuleFor(xx => xx.PINCode).NotEmpty().WithMessage("Pincode Can't Be Empty");
            When(xx => !string.IsNullOrEmpty(xx.PINCode), () =>
            {
                // PINCode is checked as text, so "12345678901" (11 characters) fails while
                // "1234567890" passes.
                RuleFor(xx => xx.PINCode).MaximumLength(10).WithMessage("PinCode Can Have Max 10 Charater's");
            });
            RuleFor(xx => xx.StateCode).NotEmpty().WithMessage("State Can't Be Empty");
            When(xx => !string.IsNullOrEmpty(xx.StateCode), () =>
            {
                RuleFor(xx => xx.StateCode).MaximumLength(20).WithMessage("State Can Have Max 20 Charater's");
            });
            RuleFor(xx => xx.Country).NotEmpty().WithMessage("Country Can't Be Empty");
            When(xx => !string.IsNullOrEmpty(xx.Country), () =>
            {
                // "ABC" passes and "ABCD" (4 characters) fails.
                RuleFor(xx => xx.Country).MaximumLength(3).WithMessage("Country Can Have Max 3 Charater's");
            });
            #endregion
            #region Other Detail
            // DIN is optional and is only length-checked when present: 16 characters pass, 17
            // fail.
            When(xx => !string.IsNullOrEmpty(xx.DIN), () =>
            {
                RuleFor(xx => xx.DIN).MaximumLength(16).WithMessage("DIN Can Have Max 16 Charater's");
            });
            RuleFor(xx => xx.PANNo).NotEmpty().WithMessage("PAN Can't Be Empty");
            When(xx => !string.IsNullOrEmpty(xx.PANNo), () =>
            {
                RuleFor(xx => xx.PANNo).MaximumLength(10).WithMessage("PAN Can Have Max 10 Charater's");
            });
            #endregion
        }
    }
}
