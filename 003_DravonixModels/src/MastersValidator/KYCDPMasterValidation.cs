/*
 * Requires every listed field of a KYCDPMaster, from registration number through POA margin, to be
 * non-empty. There are no length or format rules, and each missing field gives its own message.
 */
using FluentValidation;
using Dravonix.Models.KYC;

namespace Dravonix.Models.MastersValidator
{
    public class KYCDPMasterValidation : AbstractValidator<KYCDPMaster>
    {
        public KYCDPMasterValidation() 
        {
            RuleFor(xx => xx.RegistrationNo)
            .NotEmpty()
            .WithMessage("Registration No Can't Be Empty");

            RuleFor(xx => xx.DPType)
            .NotEmpty()
            .WithMessage("DP Type Can't Be Empty");

            RuleFor(xx => xx.DPID)
            .NotEmpty()
            .WithMessage("DP ID Can't Be Empty");

            RuleFor(xx => xx.ClientID)
            .NotEmpty()
            .WithMessage("Client ID Can't Be Empty");

            // The flags are checked only for presence; any non-empty value passes, so the allowed
            // values are not restricted here.
            RuleFor(xx => xx.POAFlag)
            .NotEmpty()
            .WithMessage("POA Flag Can't Be Empty");

            RuleFor(xx => xx.PrimaryFlag)
            .NotEmpty()
            .WithMessage("Primary Flag Can't Be Empty");

            RuleFor(xx => xx.POAMargin)
            .NotEmpty()
            .WithMessage("POA Margin Can't Be Empty");
        }
    }
}
