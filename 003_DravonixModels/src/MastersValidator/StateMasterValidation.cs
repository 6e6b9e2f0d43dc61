/*
 * Rules for a StateMaster: Code and Name must be non-blank and at most 10 and 250 characters long.
 */
using FluentValidation;
using Dravonix.Models.Masters;
namespace Dravonix.Models.MastersValidator
{
   public class StateMasterValidation : AbstractValidator<StateMaster>
    {
        public StateMasterValidation()
        {
            // A null Code fails only NotEmpty, because the length check lets null through.
            RuleFor(xx => xx.Code).
                MaximumLength(10).WithMessage("Code Can't Exceed the Limit of 10 Character's").
                NotEmpty().WithMessage("Code Can't be Empty");

            RuleFor(xx => xx.Name).
                MaximumLength(250).WithMessage("Name Can't Exceed the Limit of 250 Character's").
                NotEmpty().WithMessage("Name Can't be Empty");

        }
        
    }
}
