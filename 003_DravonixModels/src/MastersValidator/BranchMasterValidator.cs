/*
 * Declares FluentValidation rule sets for the NSDL and CDSL branch master records, with the same
 * rules and messages for each. Each constructor registers one rule chain per property, and a
 * caller validating an instance gets the message of every failing rule, since the chains run
 * independently of each other. BranchID and BranchName must be non-null and TaxState must be
 * non-blank. Region, Remisier and Manager are optional but capped in length.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class NSDLBranchMasterValidation : AbstractValidator<NSDLBranchMaster>
    {
        public NSDLBranchMasterValidation()
        {
            // NotNull rejects only null, so an empty string passes this rule. A 21-character code
            // fails MaximumLength(20).
            RuleFor(xx => xx.BranchID)
                .NotNull().WithMessage("Branch Code Can't Be Empty")
                .MaximumLength(20).WithMessage("Branch Code Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.BranchName)
                .NotNull().WithMessage("Branch Name Can't Be Empty")
                .MaximumLength(250).WithMessage("Branch Name Can't Exceed the Limit of 250 Character's");

            // MaximumLength passes a null value, so Region, Remisier and Manager may be left unset
            // without an error.
            RuleFor(xx => xx.Region)
                .MaximumLength(20).WithMessage("Branch Region Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.Remisier)
                .MaximumLength(20).WithMessage("Remisier Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.Manager)
                .MaximumLength(250).WithMessage("Branch Manager Can't Exceed the Limit of 250 Character's");

            // NotEmpty also rejects empty and whitespace-only text, so "  " fails here even though
            // it fits within the 5-character cap.
            RuleFor(xx => xx.TaxState)
              .NotEmpty().WithMessage("Tax State Code  Can't Be Empty")
              .MaximumLength(5).WithMessage("Tax State Can't Exceed the Limit of 5 Character's");
        }
    }

    public class CDSLBranchMasterValidation : AbstractValidator<CDSLBranchMaster>
    {
        /// <summary>
        /// Each rule and message here matches NSDLBranchMasterValidation above, so a change to one
        /// class needs the same change in the other to keep the two records alike.
        /// </summary>
        public CDSLBranchMasterValidation()
        {
            RuleFor(xx => xx.BranchID)
                .NotNull().WithMessage("Branch Code Can't Be Empty")
                .MaximumLength(20).WithMessage("Branch Code Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.BranchName)
                .NotNull().WithMessage("Branch Name Can't Be Empty")
                .MaximumLength(250).WithMessage("Branch Name Can't Exceed the Limit of 250 Character's");

            RuleFor(xx => xx.Region)
                .MaximumLength(20).WithMessage("Branch Region Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.Remisier)
                .MaximumLength(20).WithMessage("Remisier Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.Manager)
                .MaximumLength(250).WithMessage("Branch Manager Can't Exceed the Limit of 250 Character's");

            RuleFor(xx => xx.TaxState)
             .NotEmpty().WithMessage("Tax State Code  Can't Be Empty")
             .MaximumLength(5).WithMessage("Tax State Can't Exceed the Limit of 5 Character's");
        }
    }
}
