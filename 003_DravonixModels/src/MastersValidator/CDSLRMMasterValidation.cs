/*
 * Validates a CDSLRMMaster with FluentValidation. RMCode and RMName are required and capped in
 * length, while RMDesignation is only capped at 11 characters.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class CDSLRMMasterValidation : AbstractValidator<CDSLRMMaster>
    {
        public CDSLRMMasterValidation()
        {
            // RMCode has two separate chains that both run. An empty code passes the length rule
            // and reports only the empty message, while a 21-character code reports only the
            // length message.
            RuleFor(xx => xx.RMCode)
                .MaximumLength(20).WithMessage("RMID Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.RMCode)
                .NotEmpty().WithMessage("RMID Can't be Empty");

            RuleFor(xx => xx.RMName)
                .MaximumLength(250).WithMessage("RMName Can't Exceed the Limit of 250 Character's");

            RuleFor(xx => xx.RMName)
                .NotEmpty().WithMessage("RMName Can't be Empty");

            // With no NotEmpty rule, a null or empty designation passes.
            RuleFor(xx => xx.RMDesignation)
                .MaximumLength(11).WithMessage("RMDesignation Can't Exceed the Limit of 11 Character's");


        }
    }
}
