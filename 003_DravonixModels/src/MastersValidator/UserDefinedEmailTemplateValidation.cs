/*
 * Applies the email template rules for firm, document ID, subject and body to a user-defined
 * template, and also requires a title and an active flag.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class UserDefinedEmailTemplateValidation : AbstractValidator<UserDefinedEmailTemplate>
    {

        public UserDefinedEmailTemplateValidation()

        {

            RuleFor(x => x.FirmID).NotEmpty().WithMessage("Firm ID Can't Empty");
            RuleFor(x => x.DocumentID).NotEmpty().WithMessage("Document ID Can't Empty")
                .MaximumLength(20).WithMessage("Document ID Should be 20");
            RuleFor(x => x.Subject).NotEmpty().WithMessage("Subject Can't Empty")
              .MaximumLength(1000).WithMessage("Subject Length Should be 1000");
            RuleFor(x => x.Body).NotEmpty().WithMessage("Body Can't Empty");
            RuleFor(x => x.Title).NotEmpty().WithMessage("Title Can't Empty");
            // NotEmpty fails on null, on blank strings and on the type's default value, so the
            // active flag must hold a non-default value.
            RuleFor(x => x.ActiveFlag).NotEmpty().WithMessage("Active Flag Can't Empty");


        }
    }
}
