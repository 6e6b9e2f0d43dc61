/*
 * FluentValidation rules for NSDLClientKYCMasterAO that require KartaName and KartaFatherName to
 * be filled in.
 */
using FluentValidation;
using Dravonix.Models.Masters;
namespace Dravonix.Models.Masters
{
    public class NSDLKartaDetailAccountOpeningValidation : AbstractValidator<NSDLClientKYCMasterAO>
    {
        public NSDLKartaDetailAccountOpeningValidation()
        {
            // NotEmpty rejects null, empty and whitespace-only strings. The two rules run
            // independently, so if both fields are blank, both messages are reported.
            RuleFor(xx => xx.KartaName).NotEmpty().WithMessage("Karta Name Can't Be Empty");
            RuleFor(xx => xx.KartaFatherName).NotEmpty().WithMessage("Karta Father Name Can't Be Empty");
        }
    }
}
