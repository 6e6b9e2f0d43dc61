/*
 * Validates a SubBranchMaster with FluentValidation. Branch ID, main code and name are required
 * and length-capped. Region, remisier, manager and tax state are only length-capped, so null or
 * empty values pass for them.
 */
using FluentValidation;
using Dravonix.Models.Masters;
namespace Dravonix.Models.MastersValidator
{
   public class SubBranchMasterValidation : AbstractValidator<SubBranchMaster>
    {
        public SubBranchMasterValidation()
        {
            // NotEmpty also rejects whitespace-only text, and MaximumLength counts characters, so
            // a 21-character BranchID fails with the second message only.
            RuleFor(xx => xx.BranchID).
                NotEmpty().WithMessage("Branch Code Can't Be Empty").
                MaximumLength(20).WithMessage("Branch Code Can't Exceed the Limit of 20 Character's");
             

            RuleFor(xx => xx.BranchMainCode).
                NotEmpty().WithMessage("Branch Main Code Can't Be Empty").
                MaximumLength(20).WithMessage("Branch Main Code Can't Exceed the Limit of 20 Character's");
            
            RuleFor(xx => xx.BranchName).
                NotEmpty().WithMessage("Branch Name Can't Be Empty").
                MaximumLength(250).WithMessage("Branch Name Can't Exceed the Limit of 250 Character's");

            RuleFor(xx => xx.Region).
                MaximumLength(20).WithMessage("Branch Region Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.Remisier).
                MaximumLength(20).WithMessage("Branch Remisier Can't Exceed the Limit of 20 Character's"); ;

            RuleFor(xx => xx.Manager).
                MaximumLength(250).WithMessage("Branch Manager Can't Exceed the Limit of 250 Character's"); ;

            // TaxState allows at most 5 characters, the tightest limit in this class.
            RuleFor(xx => xx.TaxState).
                MaximumLength(5).WithMessage("Tax State Can't Exceed the Limit of 5 Character's");

        }

    }
}
