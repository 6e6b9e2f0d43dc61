/*
 * Registers FluentValidation rules for a depository account record. The firm, account, DPID and
 * client IDs are required and length-limited, and the POA and primary flags must be Y or N.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class AccountDPMAsterValidation : AbstractValidator<AcountDPMaster>
    {
        public AccountDPMAsterValidation()
        {
            RuleFor(xx => xx.FirmID).NotEmpty().WithMessage("Firm ID Can't be Empty");
            RuleFor(xx => xx.FirmID).MaximumLength(20).WithMessage("Firm ID Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.AcId).NotEmpty().WithMessage("Account ID Can't be Empty");
            RuleFor(xx => xx.AcId).MaximumLength(20).WithMessage("Account ID Can't Exceed the Limit of 20 Character's");


            RuleFor(xx => xx.DPID).MaximumLength(8).WithMessage("DPID Can't Exceed the Limit of 8 Character's");
            RuleFor(xx => xx.DPID).NotEmpty().WithMessage("DPID Can't be Empty");

            RuleFor(xx => xx.ClientId).NotEmpty().WithMessage("Client ID Can't be Empty");
            RuleFor(xx => xx.ClientId).MaximumLength(8).WithMessage("Client ID Can't Exceed the Limit of 8 Character's");

            // Only the exact uppercase strings "Y" or "N" pass; null, empty or lowercase values
            // fail.
            RuleFor(xx => xx.PoaFlag).Must(flag => flag == "Y" || flag == "N").WithMessage("PoaFlag Can't be Empty");
            // PoaId has no NotEmpty rule and is not tied to PoaFlag, so a null or empty ID passes
            // even when PoaFlag is "Y".
            RuleFor(xx => xx.PoaId).MaximumLength(16).WithMessage("POA ID Can't Exceed 16 Character");

            RuleFor(xx => xx.PrimaryFlag).Must(flag => flag == "Y" || flag == "N").WithMessage("PrimaryFlag Can't be Empty");
        }
    }
}
