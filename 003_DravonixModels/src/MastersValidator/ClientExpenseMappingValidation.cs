/*
 * Checks a ClientExpenseMapping with FluentValidation. Each identifier and the account type must
 * be present and at most 20 characters, the start date must be set, the decimal count must lie
 * between 1 and 9, and the round/truncate flag must be one character. A whole-object rule ties
 * AccountID to AccountType. Validate runs every rule and collects all failures rather than
 * stopping at the first.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using System;

namespace Dravonix.Models.MastersValidator
{
    public class ClientExpenseMappingValidation : AbstractValidator<Dravonix.Models.Masters.ClientExpenseMapping>
    {
        /// <summary>
        /// Both checks in each chain run by default. An over-long value gets only the length
        /// message, and a null passes MaximumLength, so it gets only the empty message.
        /// </summary>
        public ClientExpenseMappingValidation()
        {
            //FirmID Validation
            RuleFor(xx => xx.FirmID).NotEmpty().WithMessage("Firm ID Can't Be Empty")
            .MaximumLength(20).WithMessage("Maximum Length For Firm ID is 20");
            //ExpenseCode Validation
            RuleFor(xx => xx.ExpenseCode).NotEmpty().WithMessage("Expense Code Can't Be Empty")
            .MaximumLength(20).WithMessage("Maximum Length For Expense Code is 20");
            //ExchangeID Validation
            RuleFor(xx => xx.ExchangeID).NotEmpty().WithMessage("Exchange ID Can't Be Empty")
            .MaximumLength(20).WithMessage("Maximum Length For Exchange ID is 20");
            //SegmentID Validation
            RuleFor(xx => xx.SegmentID).NotEmpty().WithMessage("Segment ID Can't Be Empty")
            .MaximumLength(20).WithMessage("Maximum Length For Segment ID is 20");
            //SlabID Validation
            RuleFor(xx => xx.SlabID).NotEmpty().WithMessage("Slab ID Can't Be Empty")
            .MaximumLength(20).WithMessage("Maximum Length For Slab ID is 20");
            //Account Type Validation
            RuleFor(xx => xx.AccountType).NotEmpty().WithMessage("Account Type Can't Be Empty")
            .MaximumLength(20).WithMessage("Maximum Length For Account Type is 20");
            //AccountID Validation
            RuleFor(xx => xx).Custom((xx, context) =>
            {
                // The comparison is exact and case sensitive. For example, AccountType "COMMON"
                // with AccountID "A1" fails with "Account ID Not Required For COMMON Type".
                if (xx.AccountType == "COMMON")
                {
                    if (!string.IsNullOrEmpty(xx.AccountID))
                    {
                        context.AddFailure("AccountID", "Account ID Not Required For " + xx.AccountType + " Type");
                    }
                }
                // This test is the exact complement of the first, so exactly one branch runs. A
                // null or lower-case "common" type lands here and then needs an AccountID.
                if (xx.AccountType != "COMMON")
                {
                    if (string.IsNullOrEmpty(xx.AccountID))
                    {
                        // The message appends the type as given, so a null AccountType adds
                        // nothing to the text.
                        context.AddFailure("AccountID", "Account ID Is Required For " + xx.AccountType + " Type");
                    }
                }
            });
            //StartDate Validation
            RuleFor(xx => xx.StartDate).NotEmpty().WithMessage("Start Date Can't Be Empty");
            //UpTo Dec Validation
            RuleFor(xx => xx.UpToDec).NotEmpty().WithMessage("Upto Decimal Can't Be Empty")
            .InclusiveBetween(1, 9).WithMessage("Upto Decimal Should Be Between 1 to 9");
            //Round Trunc Flag
            RuleFor(xx => xx.RoundTruncFlag).NotEmpty().WithMessage("Round Trunc Flag Can't Be Empty")
                .MaximumLength(1).WithMessage("Maximum Length For Round Trunc Flag is 1");
        }
    }
}
