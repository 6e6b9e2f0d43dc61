/*
 * Validates a TradeUseridMappingMaster. Exchange ID and Segment ID must be non-blank, and each
 * field named here is capped at 20 characters except RecType, which is capped at 10.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using System;
namespace Dravonix.Models.MastersValidator
{
   public class TradeUseridMappingValidation:AbstractValidator<TradeUseridMappingMaster>
    {
        public TradeUseridMappingValidation()
        {
            // Both validators run in order, so an over-long value fails only the length message.
            RuleFor(xx => xx.ExchangeID).NotEmpty().WithMessage("Exchange ID Can't Be Empty").
                MaximumLength(20).WithMessage("Exchange ID Can't Exceed the Limit of 20 Character's");


            RuleFor(xx => xx.SegmentID).NotEmpty().WithMessage("Segment ID Can't Be Empty").
                MaximumLength(20).WithMessage("Segment ID Can't Exceed the Limit of 20 Character's");

            // From UserID down, only lengths are checked, so null or empty values pass these
            // rules.
            RuleFor(xx => xx.UserID).
                MaximumLength(20).WithMessage("USer ID Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.UCICode).
                MaximumLength(20).WithMessage("UCI Code Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.CTCLID).
                MaximumLength(20).WithMessage("CTCL ID Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.BOClient).
                MaximumLength(20).WithMessage("BO Client Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.BOPro).
                MaximumLength(20).WithMessage("BO Pro Can't Exceed the Limit of 20 Character's");

            // The limit here is 10, while TradeUserMasterValidation allows its RecordType up to
            // 20.
            RuleFor(xx => xx.RecType).
                MaximumLength(10).WithMessage("Record Type ID Can't Exceed the Limit of 10 Character's");
        }
    }
}
