/*
 * Checks a client depository detail record with FluentValidation. It caps several identifiers at
 * 30 characters and requires a client ID.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCIICEXMaster;

namespace Dravonix.Models.MastersValidator.UCIICEXValidation
{
    public class UCIICEXClientDPDetailValidation:AbstractValidator<UCIICEXClientDepositoryDetail>
    {
        public UCIICEXClientDPDetailValidation() {

            RuleFor(xx => xx.DPType).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.DPName)).WithMessage("DPName Can Have 30 Charater's");

            RuleFor(xx => xx.DPID).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.DPID)).WithMessage("DPID Can Have 30 Charater's");

            RuleFor(xx => xx.DPName).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.DPType)).WithMessage("DP Name ID Can Have 30 Charater's");

            RuleFor(xx => xx.ClientID).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.ClientID)).WithMessage("ClientID Can Have 30 Charater's");

            // This works alongside the length rule above. A blank ClientID skips that rule and
            // fails only here, while a 31-character one fails only there.
            RuleFor(xx => xx.ClientID).NotEmpty().WithMessage("Client ID Can't Be Empty");

            }

        
    }
}
