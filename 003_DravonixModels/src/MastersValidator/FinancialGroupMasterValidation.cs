/*
 * Validates FinancialGroupMaster entries. Group ID and parent group ID must be non-blank and at
 * most 20 characters, and the account name must be non-blank and at most 250.
 */
using FluentValidation;
using System.ComponentModel.DataAnnotations;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class FinancialGroupMasterValidation : AbstractValidator<FinancialGroupMaster>
    {
        public FinancialGroupMasterValidation()
        {
            //GroupID
            RuleFor(xx => xx.GroupID).NotEmpty().WithMessage("Group ID Can't be Empty");
            RuleFor(xx => xx.GroupID).MaximumLength(20).WithMessage("Group ID Can't Exceed the Limit of 20 Character's");

            //ParentGroupID
            RuleFor(xx => xx.ParentGroupID).NotEmpty().WithMessage("Parent Group ID Can't be Empty");
            RuleFor(xx => xx.ParentGroupID).MaximumLength(20).WithMessage("Parent Group ID Can't Exceed the Limit of 20 Character's");

            //AccountName
            RuleFor(xx => xx.AccountName).NotEmpty().WithMessage("Account Name Can't be Empty");
            RuleFor(xx => xx.AccountName).MaximumLength(250).WithMessage("Account Name Can't Exceed the Limit of 250 Character's");
        }
    }
}
