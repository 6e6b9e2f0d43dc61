/*
 * Validates a remark detail by requiring its category to be filled; it checks no other field.
 */
using FluentValidation;
using FluentValidation.Results;
using Dravonix.Models.Masters;
namespace Dravonix.Models.MastersValidator
{
    public class RemarkDetailValidation : AbstractValidator<RemarkDetail>
    {
        public RemarkDetailValidation()
        {
            RuleFor(xx => xx.Category).NotEmpty().WithMessage("Category Can't be Empty");
        }
    }
}
