/*
 * Checks a client's related-person record. Every rule here is skipped when its field is null or
 * empty, so an empty record passes. Filled fields must meet length limits, and PAN and email must
 * also match their formats.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCIBSEMaster;

namespace Dravonix.Models.MastersValidator.UCIBSEValidation
{
    public class UCIBSEClientRelatedPersonDetailValidation:AbstractValidator<UCIBSEClientRelatedPersonDetail>
    {
        public UCIBSEClientRelatedPersonDetailValidation()
        {
            RuleFor(xx => xx.Name).MaximumLength(100).MinimumLength(2).When(xx => !string.IsNullOrEmpty(xx.Name)).WithMessage("Contact Person Name Can't Have Max 100 and Min 2 Character's");

            RuleFor(xx => xx.Designation).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.Designation)).WithMessage("Designation Can Have Max 50 Character's");

            // Equal minimum and maximum lengths mean the PAN must be exactly 10 characters.
            RuleFor(xx => xx.PANNo).MaximumLength(10).MinimumLength(10).WithMessage("PAN No. Can't Have More And Less Than 10 Character's").When(xx => !string.IsNullOrEmpty(xx.PANNo));

            // The pattern is five letters, four digits, then one letter, in either case, so it
            // alone fixes the length at 10: "ABCDE1234F" passes, "ABCDE12345" fails.
            RuleFor(xx => xx.PANNo).Matches("^[A-Za-z]{5}\\d{4}[A-Za-z]{1}$").WithMessage("PAN No. Not in Correct Formate").MaximumLength(10).WithMessage("PAN No. Can't Exceed the Limit of 10 Character's").When(xx => !string.IsNullOrEmpty(xx.PANNo));

            RuleFor(xx => xx.Address).MinimumLength(3).MaximumLength(255).When(xx => !string.IsNullOrEmpty(xx.Address));

            RuleFor(xx => xx.ContactDetail).MaximumLength(60).MinimumLength(5).WithMessage("Contact Detail Can Have Max 60 and Min 5 Character's").When(xx => !string.IsNullOrEmpty(xx.ContactDetail));

            // DIN must be exactly 8 characters; its content is not checked.
            RuleFor(xx => xx.DIN).MaximumLength(8).MinimumLength(8).WithMessage("DIN Can Have Max And Min 8 Character's").When(xx => !string.IsNullOrEmpty(xx.DIN));

            RuleFor(xx => xx.Email).MaximumLength(60).MinimumLength(5).WithMessage("Email ID Can Have Max 60 And Min 5 Character's").When(xx => !string.IsNullOrEmpty(xx.Email));

            // Independent of the length rule above, so one value can produce both failures.
            RuleFor(xx => xx.Email).EmailAddress().WithMessage("Email ID Not in Correct Format").When(xx => !string.IsNullOrEmpty(xx.Email));
        }
    }
}
