/*
 * Caps the length of each text field of an NSDL DP master record and requires the DP ID, name and
 * first address line. Each RuleFor line is its own rule, so two rules on one property run
 * independently and can each add a failure. A null string passes every MaximumLength check and
 * fails only NotEmpty.
 */
using FluentValidation;
using Dravonix.Models.NSDL;

namespace Dravonix.Models.MastersValidator
{
    public class NSDLMasterValidation : AbstractValidator<NSDLDPMaster>
    {
        public NSDLMasterValidation()
        {                      
            RuleFor(x => x.DPID).MaximumLength(8).WithMessage("DP ID Can Have Max 8 Charater's");
            // A blank DP ID passes the length rule above and fails here, while a nine-character
            // one fails only the rule above.
            RuleFor(x => x.DPID).NotEmpty().WithMessage("DP ID Can't Be Empty");
            RuleFor(x => x.DPRole).MaximumLength(2).WithMessage("DP Role Can Have MAx 2 Charater's");           
            RuleFor(xx => xx.Name).NotEmpty().WithMessage("Name Can't Be Empty");
            RuleFor(xx => xx.Name).MaximumLength(140).WithMessage("Name Can Have Max 140 Charater's");
            RuleFor(xx => xx.AddressLine1).MaximumLength(50).WithMessage("Address Line 1 Can Have Max 50 Charater's");
            RuleFor(xx => xx.AddressLine1).NotEmpty().WithMessage("Address Line 1 Can't Be Empty");
            RuleFor(xx => xx.AddressLine2).MaximumLength(50).WithMessage("Address Line 2 Can Have Max 50 Charater's");
            RuleFor(xx => xx.AddressLine3).MaximumLength(36).WithMessage("Address Line 3 Can Have MAx 36 Charater's");
            RuleFor(xx => xx.AddressLine4).MaximumLength(36).WithMessage("Address Line 4 Can Have MAx 36 Charater's");
            RuleFor(xx => xx.PinCode).MaximumLength(10).WithMessage("Pincode Can HAve Max 10 Charater's");
            RuleFor(xx => xx.Phone).MaximumLength(24).WithMessage("Phone Can Have Max 24 Charater's");         
            RuleFor(xx => xx.Fax).MaximumLength(24).WithMessage("Fax Can Have MAx 24 Charater's");
            RuleFor(xx => xx.CCID).MaximumLength(8).WithMessage("CC ID Can Have MAx 8 Charater's");
            RuleFor(xx => xx.LinkDPID).MaximumLength(8).WithMessage("Link DP ID Can Have MAx 8 Charater's");
            RuleFor(xx => xx.CCCMID).MaximumLength(16).WithMessage("CCCM ID Can Have MAx 8 Charater's");
            RuleFor(xx => xx.Category).MaximumLength(2).WithMessage("Category Can Have Max 2 Charater's");
            RuleFor(xx => xx.DPStatus).MaximumLength(2).WithMessage("Status Can Have Max 2 Charater's");

        }



    }
}
