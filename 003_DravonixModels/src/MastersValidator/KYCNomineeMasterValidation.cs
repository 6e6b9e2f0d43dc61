/*
 * Rejects a nominee record that lacks a nominee name or a registration number, and each missing
 * field reports its own message.
 */
using FluentValidation;
using Dravonix.Models.KYC;

namespace Dravonix.Models.MastersValidator
{
    public class KYCNomineeMasterValidation : AbstractValidator<KYCNomineeMaster>
    {
        public KYCNomineeMasterValidation()
        {
            RuleFor(xx => xx.NomineeName).NotEmpty().WithMessage("Nominee Name Can't Be Empty");
            RuleFor(xx => xx.RegistrationNo).NotEmpty().WithMessage("Registration No Can't Be Empty");
        }
    }
}
