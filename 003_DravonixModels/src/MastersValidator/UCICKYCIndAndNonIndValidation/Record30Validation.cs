/*
 * Validates the identification-proof fields of a UCICKYCIndividualClientDetail with
 * FluentValidation. Each property gets two rules: a length rule that runs only when a value is
 * present, and a separate non-empty rule. A whole-object custom rule then limits two of the codes
 * to fixed values. A missing value therefore yields only the empty-field message, not a length
 * message as well.
 */
using System;


using FluentValidation;

using Dravonix.Models.Masters.UCICKYC;

namespace Dravonix.Models.MastersValidator.UCICKYCIndAndNonIndValidation
{
    public class Record30Validation : AbstractValidator<UCICKYCIndividualClientDetail>
    {
        public Record30Validation()
        {
            RuleFor(xx => xx.IDProof)
                .MaximumLength(3).When(xx => !string.IsNullOrEmpty(xx.IDProof))
                .WithMessage("Identification Type Can Have Max 3 Charater's");
            RuleFor(xx => xx.IDProof)
                .NotEmpty().WithMessage("Identification Type Can't Be Empty");


            RuleFor(xx => xx.ProofSubmitted)
                .MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.ProofSubmitted))
                .WithMessage("Proof Submitted Can Have Max 2 Charater's");
            RuleFor(xx => xx.ProofSubmitted)
                .NotEmpty().WithMessage("Proof Submitted Can't Be Empty");
            RuleFor(xx => xx.VerificationStatus)
                .MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.VerificationStatus))
                .WithMessage("Verification Status Can Have Max 2 Charater's");
            RuleFor(xx => xx.VerificationStatus)
                .NotEmpty().WithMessage("Verification Status Can't Be Empty");

            // Codes are compared with exact, case-sensitive string equality, so "1" passes the
            // two-character length rule but fails here. Null or empty values skip this check and
            // are reported only by NotEmpty, while a whitespace-only value such as "  " fails both
            // NotEmpty and this check.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ProofSubmitted))
                    if (!data.ProofSubmitted.Equals("01") && !data.ProofSubmitted.Equals("02"))
                    {
                        context.AddFailure("ProofSubmitted", "Proof Submitted Have Wrong Value");
                    }
                if (!string.IsNullOrEmpty(data.VerificationStatus))
                    if (!data.VerificationStatus.Equals("01") && !data.VerificationStatus.Equals("02"))
                    {
                        context.AddFailure("VerificationStatus", "Verification Status Have Wrong Value");
                    }


            });


        }

    }
}
