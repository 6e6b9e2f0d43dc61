/*
 * Validates a KYCRecord70 document entry. The file name must be non-empty and at most 50
 * characters, and the document ID must be non-empty and at most 2 characters. The length rules are
 * skipped for null or empty values, so a missing field reports only the empty-field message.
 */
using System;


using FluentValidation;

using Dravonix.Models.Masters.UCICKYC;

namespace Dravonix.Models.MastersValidator.UCICKYCIndAndNonIndValidation
{
    public class Record70Validation : AbstractValidator<KYCRecord70>
    {
        public Record70Validation()
        {
            RuleFor(xx => xx.DocumentFileName)
                .MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.DocumentFileName))
                .WithMessage("Image Name Can Have Max 50 Charater's");
            RuleFor(xx => xx.DocumentFileName)
                .NotEmpty().WithMessage("Image Name Can't Be Empty");


            RuleFor(xx => xx.DocumentID)
                .MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.DocumentID))
                .WithMessage("Image Type Can Have Max 2 Charater's");
            RuleFor(xx => xx.DocumentID)
                .NotEmpty().WithMessage("Image Type Can't Be Empty");
            RuleFor(xx => xx).Custom((data, context) =>
            {
            });


        }

    }
}
