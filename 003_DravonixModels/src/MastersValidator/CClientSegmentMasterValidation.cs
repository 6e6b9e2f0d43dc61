using FluentValidation;
using Dravonix.Models.Masters;
using System.Collections.Generic;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// One segment of a client: the client code, exchange, segment and trading flag are required.
    /// </summary>
    public class ClientSegmentMasterValidation : AbstractValidator<ClientSegmentMaster>
    {
        public ClientSegmentMasterValidation()
        {
            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty");
            RuleFor(xx => xx.ExchangeID).NotEmpty().WithMessage("Exchange ID Can't Be Empty");
            RuleFor(xx => xx.SegmentID).NotEmpty().WithMessage("Segment ID Can't Be Empty");
            RuleFor(xx => xx.TradingAllow).NotEmpty().WithMessage("Trade Allow Can't Be Empty");
        }
    }

    /// <summary>
    /// Validates every segment row of a save with ClientSegmentMasterValidation.
    /// </summary>
    public class CClientSegmentMasterValidation : AbstractValidator<List<ClientSegmentMaster>>
    {
        public CClientSegmentMasterValidation()
        {
            RuleForEach(x => x).SetValidator(new ClientSegmentMasterValidation());
        }
    }
}
