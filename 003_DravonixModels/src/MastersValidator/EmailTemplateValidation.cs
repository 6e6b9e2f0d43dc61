/*
 * Requires a firm, a document ID of at most 20 characters, a subject of at most 1000 characters
 * and a non-blank body on an email template.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class EmailTemplateValidation : AbstractValidator<EmailTemplate>
    {

        public EmailTemplateValidation()
        {

            RuleFor(x => x.FirmID).NotEmpty().WithMessage("Firm ID Can't Empty");
            RuleFor(x => x.DocumentID).NotEmpty().WithMessage("Document ID Can't Empty")
               .MaximumLength(20).WithMessage("Document ID Should be 20");
            RuleFor(x => x.Subject).NotEmpty().WithMessage("Subject Can't Empty")
              .MaximumLength(1000).WithMessage("Subject Length Should be 1000");
            // The body is checked only for presence and has no length limit.
            RuleFor(x => x.Body).NotEmpty().WithMessage("Body Can't Empty");

        }

    }
}
