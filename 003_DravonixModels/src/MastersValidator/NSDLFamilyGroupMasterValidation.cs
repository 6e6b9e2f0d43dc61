/*
 * Ensures FamilyID and FamilyGroupName on an NSDL family group are present and no longer than 20
 * and 250 characters.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Models.MastersValidator
{
    public class NSDLFamilyGroupMasterValidation : AbstractValidator<NSDLFamilyGroupMaster>
    {
        public NSDLFamilyGroupMasterValidation()
        {
            // Under the default cascade both chained checks run, so a null FamilyID fails only
            // NotEmpty.
            RuleFor(xx => xx.FamilyID).NotEmpty().WithMessage("Family ID Can't Be Empty").MaximumLength(20).WithMessage("Family Id Can't Exceed 20 Character");
            RuleFor(xx => xx.FamilyGroupName).NotEmpty().WithMessage("Family Group Name Can't Be Empty").MaximumLength(250).WithMessage("Family Group Name Can't Exceed 250 Character");
        }
    }
}
