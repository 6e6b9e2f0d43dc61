/*
 * Caps string lengths on a client depository detail record using FluentValidation rules; each
 * failing rule adds its own message, and null values pass these length checks.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCINCDXMaster;

namespace Dravonix.Models.MastersValidator.UCINCDXValidation
{
    public class UCINCDXClientDPDetailValidation : AbstractValidator<UCINCDXClientDepositoryDetail>
    {
        public UCINCDXClientDPDetailValidation()
        {
            RuleFor(xx => xx.DPID).MaximumLength(25).WithMessage("DP ID Can Have Max 25 Character's");
            RuleFor(xx => xx.DPType).MaximumLength(25).WithMessage("DP Type Can Have Max 25 Charater's");
            RuleFor(xx => xx.ClientID).MaximumLength(25).WithMessage("Client ID Can Have Max 25 Charater's");
            // The name allows 50 characters, double the limit of the three identifier fields
            // above.
            RuleFor(xx => xx.DPName).MaximumLength(50).WithMessage("DP Name Can Have Max 50 Charater's");
        }
    }
}
