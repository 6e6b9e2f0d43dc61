/*
 * Requires a KYCDirectorMaster to have a registration number, a relation name and a designation.
 * Each missing field adds a separate message, and no lengths are checked.
 */
using FluentValidation;
using Dravonix.Models.KYC;

namespace Dravonix.Models.MastersValidator
{
    public class KYCDirectorMasterValidation : AbstractValidator<KYCDirectorMaster>
    {
        public KYCDirectorMasterValidation() 
        {


            RuleFor(xx => xx.RegistrationNo)
            .NotEmpty()
            .WithMessage("Registration No Can't Be Empty");

            RuleFor(xx => xx.RelName)
            .NotEmpty()
            .WithMessage("Relation Can't Be Empty");

            RuleFor(xx => xx.Designation)
            .NotEmpty()
            .WithMessage("Designation Can't Be Empty");
        }
    }
}
