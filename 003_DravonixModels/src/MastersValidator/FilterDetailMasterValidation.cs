/*
 * Declares a validator for FilterMasterDetail with no rules, so any instance passes validation.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class FilterDetailMasterValidation : AbstractValidator<Dravonix.Models.Masters.FilterMasterDetail>
    {
        public FilterDetailMasterValidation()
        {

        }
    }
}
