using FluentValidation;
using Dravonix.Models.Masters;
using System.Collections.Generic;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// One exchange of a client: the client code and the exchange are required.
    /// </summary>
    public class ClientExchangeDetailValidation : AbstractValidator<ClientExchangeDetail>
    {
        public ClientExchangeDetailValidation()
        {
            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty");
            RuleFor(xx => xx.ExchangeID).NotEmpty().WithMessage("Exchange ID Can't Be Empty");
        }
    }

    /// <summary>
    /// Validates every exchange row of a save with ClientExchangeDetailValidation.
    /// </summary>
    public class CClientExchangeDetailValidation : AbstractValidator<List<ClientExchangeDetail>>
    {
        public CClientExchangeDetailValidation()
        {
            RuleForEach(x => x).SetValidator(new ClientExchangeDetailValidation());
        }
    }
}
