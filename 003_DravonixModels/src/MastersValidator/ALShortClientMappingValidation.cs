/*
 * Declares FluentValidation rules for an ALShortClientMapping: the expense code, slab ID, account
 * type and start date must each be non-empty, and each reports its own message.
 */
using FluentValidation;
using System;

namespace Dravonix.Models.MastersValidator
{
    public class ALShortClientMappingValidation : AbstractValidator<Masters.ALShortClientMapping>
    {
        public ALShortClientMappingValidation()
        {
            RuleFor(xx => xx.ExpCode).NotEmpty().WithMessage("Expense Code Can't Be Empty");
            RuleFor(xx => xx.SlabID).NotEmpty().WithMessage("Slab ID Can't Be Empty");
            RuleFor(xx => xx.AccountType).NotEmpty().WithMessage("Account Type Can't Be Empty");
            RuleFor(xx => xx.StartDate).NotEmpty().WithMessage("Start Date Can't Be Empty");
        }
    }
}
