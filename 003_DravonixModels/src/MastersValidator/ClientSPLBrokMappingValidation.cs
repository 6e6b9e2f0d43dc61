/*
 * Validates a ClientSPLBrokMapping with FluentValidation. FirmID, SegmentID, SlabID, AccountType
 * and TradeType must each be non-empty and at most 20 characters. FluentValidation's NotEmpty also
 * rejects whitespace-only strings. A cross-field rule then ties AccountID to AccountType. Rules
 * run independently, so one object can report several failures at once.
 */
using FluentValidation;
using System;

namespace Dravonix.Models.MastersValidator
{
    public class ClientSPLBrokMappingValidation : AbstractValidator<Masters.ClientSPLBrokMapping>
    {
        public ClientSPLBrokMappingValidation()
        {
            RuleFor(xx => xx.FirmID).NotEmpty().WithMessage("Firm ID Can't Be Empty").MaximumLength(20)
                .WithMessage("Maximum Length For Firm ID is 20");
            RuleFor(xx => xx.SegmentID).NotEmpty().WithMessage("Segment ID Can't Be Empty").MaximumLength(20)
                .WithMessage("Maximum Length For Segment ID is 20");
            RuleFor(xx => xx.SlabID).NotEmpty().WithMessage("Slab ID Can't Be Empty").MaximumLength(20)
                .WithMessage("Maximum Length For Slab ID is 20");
            RuleFor(xx => xx.AccountType).NotEmpty().WithMessage("Account Type Can't Be Empty").MaximumLength(20)
                .WithMessage("Maximum Length For Account Type is 20");
            RuleFor(xx => xx.TradeType).NotEmpty().WithMessage("Trade Type Can't Be Empty").MaximumLength(20)
                .WithMessage("Maximum Length For Trade Type is 20");
            RuleFor(xx => xx)
                .Custom((xx, context) =>
                {
                    // The comparison is exact and case-sensitive, so "common" or " COMMON" counts
                    // as a non-COMMON type and falls into the next branch.
                    if (xx.AccountType == "COMMON" && !string.IsNullOrEmpty(xx.AccountID))
                    {
                        context.AddFailure("AccountID", "Account ID Not Required For " + xx.AccountType + " Type");
                    }
                    // The two conditions exclude each other, so at most one AccountID failure is
                    // added. An empty AccountType also lands here, giving both its NotEmpty
                    // failure and a required-AccountID failure whose message has a blank type.
                    if (xx.AccountType != "COMMON" && string.IsNullOrEmpty(xx.AccountID))
                    {
                        context.AddFailure("AccountID", "Account ID Is Required For " + xx.AccountType + " Type");
                    }
                });
        }
    }
}
