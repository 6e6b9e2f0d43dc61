/*
 * Validates a CDSL expense slab: SlabID, ExpenseCode and Description must be non-empty and at most
 * 20, 20 and 100 characters long.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Models.MastersValidator
{
    public class CDSLExpenseSlabMasterValidation : AbstractValidator<CDSLExpenseSlabMaster>
    {
        public CDSLExpenseSlabMasterValidation()
        {
            RuleFor(x => x.SlabID).NotEmpty().WithMessage("Slab ID Can't Be Empty");
            // Presence and length are separate rules. A 25-character SlabID reports only the
            // length message, and a null one reports only the empty message, because MaximumLength
            // lets null through.
            RuleFor(x => x.SlabID).MaximumLength(20).WithMessage("Slab ID Can't Exceed the Limit of 20 Character's");
            RuleFor(x => x.ExpenseCode).NotEmpty().WithMessage("Expense Code Can't Be Empty");
            RuleFor(x => x.ExpenseCode).MaximumLength(20).WithMessage("Expense Code Can't Exceed the Limit of 20 Character's");
            RuleFor(x => x.Description).NotEmpty().WithMessage("Description Can't Be Empty");
            RuleFor(x => x.Description).MaximumLength(100).WithMessage("Description Can't Exceed the Limit of 100 Character's");
        }
    }
}
