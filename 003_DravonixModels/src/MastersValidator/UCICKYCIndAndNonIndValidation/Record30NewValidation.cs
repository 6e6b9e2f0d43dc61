/*
 * Validates an individual client detail record with FluentValidation, using length caps and
 * required checks on the identity fields, then one custom rule that checks allowed code values.
 * All rules run and their failures collect together, so one record can report several messages.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCICKYC;
using System;

namespace Dravonix.Models.MastersValidator.UCICKYCIndAndNonIndValidation
{
    public class Record30NewValidation : AbstractValidator<UCICKYCIndividualClientDetail>
    {
        public Record30NewValidation()
        {
            // The When guard leaves empty values to the NotEmpty rule below, so "" gives one
            // failure, not two, and "ABCD" fails only this cap.
            RuleFor(xx => xx.IDProof)
            .MaximumLength(3)
            .When(xx => !string.IsNullOrEmpty(xx.IDProof))
            .WithMessage("Identification Type Can Have Max 3 Charater's");

            RuleFor(xx => xx.IDProof)
            .NotEmpty()
            .WithMessage("Identification Type Can't Be Empty");

            RuleFor(xx => xx.IDProofNo)
            .NotEmpty()
            .WithMessage("Identity Number Can't Be Empty");

            RuleFor(xx => xx.VerificationStatus)
            .MaximumLength(2)
            .When(xx => !string.IsNullOrEmpty(xx.VerificationStatus))
            .WithMessage("Verification Status Can Have Max 2 Charater's");

            RuleFor(xx => xx)
            .Custom((data, context) =>
            {
                // Equals is exact and case-sensitive, so "1" or " 01" fails, while a missing
                // status passes this check.
                if (!string.IsNullOrEmpty(data.VerificationStatus) && !data.VerificationStatus.Equals("01") && !data.VerificationStatus.Equals("02"))
                {
                    context.AddFailure("VerificationStatus", "Verification Status Have Wrong Value");
                }

                if (!string.IsNullOrEmpty(data.IDProof) && data.IDProof.Equals("C"))
                {
                    context.AddFailure("IDProof", "ID Proof Proof Can't Have PAN as a Proof");
                }

            });

        }
    }
}
