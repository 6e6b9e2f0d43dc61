/*
 * Requires FamilyID and FamilyGroupName on the NSDL family group model and caps them at 20 and 250
 * characters.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Models.MastersValidator
{
    public class CDSLFamilyGroupMasterValidation : AbstractValidator<NSDLFamilyGroupMaster>
    {
        public CDSLFamilyGroupMasterValidation()
        {
            // Both chained checks run, each with its own message, and a null value fails only
            // NotEmpty.
            RuleFor(xx => xx.FamilyID).NotEmpty().WithMessage("Family ID Can't Be Empty").MaximumLength(20).WithMessage("Family Id Can't Exceed 20 Character");
            RuleFor(xx => xx.FamilyGroupName).NotEmpty().WithMessage("Family Group Name Can't Be Empty").MaximumLength(250).WithMessage("Family Group Name Can't Exceed 250 Character");
        }
    }
}
