using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// One brokerage slab mapping of a client: account, exchange, segment, slab, start date,
    /// decimals and the round flag are required.
    /// </summary>
    public class ClientBrokerageMappingValidation : AbstractValidator<ClientBrokerageMapping>
    {
        public ClientBrokerageMappingValidation()
        {
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Account ID Can't Be Empty");
            RuleFor(xx => xx.ExchangeID).NotEmpty().WithMessage("Exchange ID Can't Be Empty");
            RuleFor(xx => xx.SegmentID).NotEmpty().WithMessage("Segment ID Can't Be Empty");
            RuleFor(xx => xx.SlabID).NotEmpty().WithMessage("Slab ID Can't Be Empty");
            RuleFor(xx => xx.StartDate).NotEmpty().WithMessage("Start Date Can't Be Empty");
            RuleFor(xx => xx.UpToDec).NotNull().WithMessage("Brok Up Dec Can't Be Empty");
            RuleFor(xx => xx.RoundTruncFlag).NotEmpty().WithMessage("Brok Round Flag Can't Be Empty");
        }
    }
}
