/*
 * Declares a validator for FOExpenseSlabDetail with no rules, so any instance passes validation.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class FOExpenseSlabDetailValidation : AbstractValidator<Dravonix.Models.Masters.FOExpenseSlabDetail>
    {
        public FOExpenseSlabDetailValidation()
        {

        }
    }
}
