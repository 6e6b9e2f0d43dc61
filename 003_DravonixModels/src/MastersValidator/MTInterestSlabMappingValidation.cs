/*
 * Validates an interest slab mapping. The expense code, slab ID and account type are required and
 * capped at 20 characters, and the account ID must suit the account type. The start date and the
 * interest, VAR and margin types are required, and the five interest percentages may not be
 * negative. Custom rules add their failures under property names, so these appear alongside the
 * built-in rule errors.
 */
using FluentValidation;
using FluentValidation.Results;
using Dravonix.Models.Masters;
using System;
namespace Dravonix.Models.MastersValidator
{
    public class MTInterestSlabMappingValidation : AbstractValidator<MTInterestSlabMapping>

    {
        public MTInterestSlabMappingValidation()
        {
            RuleFor(xx => xx.ExpenseCode).NotEmpty().WithMessage("Expense Code Can't Be Empty").MaximumLength(20).WithMessage("Maximum Length For Expense Code is 20");
            RuleFor(xx => xx.SlabID).NotEmpty().WithMessage("Slab ID Can't Be Empty").MaximumLength(20).WithMessage("Maximum Length For Slab ID is 20");
            RuleFor(xx => xx.AccountType).NotEmpty().WithMessage("Account Type Can't Be Empty").MaximumLength(20).WithMessage("Maximum Length For Exchange ID is 20");
            // COMMON must leave the account ID empty, while ZONE, REGION and every other type need
            // it. Only COMMON may therefore omit it. For example, type ZONE with a blank ID skips
            // the first required check and gets one failure from the ZONE check. The comparisons
            // are case-sensitive, so "common" counts as some other type.
            RuleFor(xx => xx).Custom((xx, context) =>
            {
                if (xx.AccountType == "COMMON" && !string.IsNullOrEmpty(xx.AccountID))
                {
                    context.AddFailure("AccountID", "Account ID Not Required For " + xx.AccountType + " Type");
                }
                if (xx.AccountType != "COMMON" && xx.AccountType != "ZONE" && xx.AccountType != "REGION" && string.IsNullOrEmpty(xx.AccountID))
                {
                    context.AddFailure("AccountID", "Account ID Is Required For " + xx.AccountType + " Type");
                }
                if (xx.AccountType == "ZONE" && string.IsNullOrEmpty(xx.AccountID))
                {
                    context.AddFailure("AccountID", "Account ID Is Required For " + xx.AccountType + " Type");
                }
                if (xx.AccountType == "REGION" && string.IsNullOrEmpty(xx.AccountID))
                {
                    context.AddFailure("AccountID", "Account ID Is Required For " + xx.AccountType + " Type");
                }
            });

            RuleFor(xx => xx.StartDate).NotEmpty().WithMessage("Start Date Can't Be Empty");
            RuleFor(xx => xx.InterestType).NotEmpty().WithMessage("Interest Type Can't Be Empty");
            RuleFor(xx => xx.VARType).NotEmpty().WithMessage("VAR Type Can't Be Empty");
            RuleFor(xx => xx.MarginType).NotEmpty().WithMessage("Margin Type Can't Be Empty");
            // Zero passes each percentage check, and only values below zero are rejected. Each
            // negative field adds its own failure, so a record with two negative rates reports two
            // errors.
            RuleFor(xx => xx).Custom((xx, context) =>
            {
                if (xx.NormalInterestPer < 0)
                {
                    context.AddFailure("NormalInterestPer", "Normal Interest Per Less Than 0");
                }
                if (xx.MTFInterestPer < 0)
                {
                    context.AddFailure("MTFInterestPer", "MTF Interest % Less Than 0");
                }
                if (xx.MarginInterestPer < 0)
                {
                    context.AddFailure("MarginInterestPer", "Margin Interest Per Less Than 0");
                }
                if (xx.AllocationInterestPer < 0)
                {
                    context.AddFailure("AllocationInterestPer", "Allocation Interest Per Less Than 0");
                }
                if (xx.NormalCrPer < 0)
                {
                    context.AddFailure("NormalCrPer", "Normal Cr Per Less Than 0");
                }

            });
        }
    }
}
