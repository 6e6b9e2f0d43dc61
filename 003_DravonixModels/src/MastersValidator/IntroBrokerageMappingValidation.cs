/*
 * Validates an IntroBrokerageMapping: five codes must be non-blank and at most 20 characters,
 * dates and share settings must be set, and the rounding flag is one character. A final
 * whole-object rule demands an option brokerage method for any segment other than CAP.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using System;
using System.Dynamic;

namespace Dravonix.Models.MastersValidator
{
    public class IntroBrokerageMappingValidation : AbstractValidator<IntroBrokerageMapping>
    {
        public IntroBrokerageMappingValidation()
        {
            RuleFor(xx => xx.FirmID).NotEmpty().WithMessage("Firm ID Can't Be Empty").MaximumLength(20).
                WithMessage("Firm ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.ExchangeID).NotEmpty().WithMessage("Exchange ID Can't Be Empty").MaximumLength(20).
                WithMessage("Exchange ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.SegmentID).NotEmpty().WithMessage("Segment ID Can't Be Empty").MaximumLength(20).
                WithMessage("Segment ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Account ID Can't Be Empty").MaximumLength(20).
                WithMessage("Account Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.IntroCode).NotEmpty().WithMessage("Introducer Code Can't Be Empty").MaximumLength(20).
                WithMessage("Introducer Code Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.StartDate).NotEmpty().WithMessage("Start Date Can't Be Empty");
            // A value of 1 passes NotEmpty but fails the >= 2 check.
            RuleFor(xx => xx.UpToDec).NotEmpty().WithMessage("Up To Dec Can't be Empty").GreaterThanOrEqualTo(2).WithMessage("Up to Dec Greater or Equal then 2");
            // If numeric, 0 fails NotEmpty despite meeting >= 0, so only values above 0 pass both
            // checks.
            RuleFor(xx => xx.JobbFutShare).NotEmpty().WithMessage("Jobbing Future Share Can't be Empty")
                .GreaterThanOrEqualTo(0).WithMessage("Jobbing Future Share Greater or Equal then 0");
            RuleFor(xx => xx.DelvOptShare).NotEmpty().WithMessage("Delivery Option Share Can't be Empty")
                .GreaterThanOrEqualTo(0).WithMessage("Delivery Option Share Greater or Equal then 0");
            RuleFor(xx => xx.RoundTruncFlag).NotEmpty().WithMessage("Roound Flag Can't Be Empty").MaximumLength(1).WithMessage("Round Flag Can't Exceed the Limit of 1 Character's");
            // This rule covers the whole object, since it reads SegmentID and OptionBrokMethod
            // together. AddFailure reports the error against OptionBrokMethod.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // The match is ordinal and case-sensitive: a SegmentID of "cap" or null still
                // needs a method, and a whitespace-only method passes IsNullOrEmpty.
                if (!"CAP".Equals(data.SegmentID) && string.IsNullOrEmpty(data.OptionBrokMethod))
                {
                    context.AddFailure("OptionBrokMethod", "Option Brokerage Method Can't Be Empty");
                }
            });
        }
    }
}
