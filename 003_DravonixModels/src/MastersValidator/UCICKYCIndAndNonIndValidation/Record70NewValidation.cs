/*
 * Validates a KYCRecord70 document entry: the file name and document ID are both required and
 * capped at 50 and 2 characters.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCICKYC;
using System;

namespace Dravonix.Models.MastersValidator.UCICKYCIndAndNonIndValidation
{
    public class Record70NewValidation : AbstractValidator<KYCRecord70>
    {
        public Record70NewValidation()
        {
            // Length checks are skipped for empty values, so an empty name yields only the
            // NotEmpty failure below, and a 51-character name only the cap failure.
            RuleFor(xx => xx.DocumentFileName)
            .MaximumLength(50)
            .When(xx => !string.IsNullOrEmpty(xx.DocumentFileName))
            .WithMessage("Image Name Can Have Max 50 Charater's");


            RuleFor(xx => xx.DocumentFileName)
            .NotEmpty()
            .WithMessage("Image Name Can't Be Empty");

            RuleFor(xx => xx.DocumentID)
            .MaximumLength(2)
            .When(xx => !string.IsNullOrEmpty(xx.DocumentID))
            .WithMessage("Image Type Can Have Max 2 Charater's");

            RuleFor(xx => xx.DocumentID)
            .NotEmpty()
            .WithMessage("Image Type Can't Be Empty");

        }
    }
}
