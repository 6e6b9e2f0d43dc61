/*
 * Requires seven exchange, segment, account and rate fields on a ClientCustodianDetail1. Each
 * field gets its own NotEmpty rule and message, and all of them run, so a request missing several
 * fields reports each one.
 */
namespace Dravonix.Models.MastersValidator
{
    using FluentValidation;
    using Dravonix.Models.Masters;

    public class ClientCustodianDetail1Validation : AbstractValidator<ClientCustodianDetail1>
    {
        public ClientCustodianDetail1Validation()
        {
            RuleFor(xx => xx.ExchangeID).NotEmpty().WithMessage("Exchange ID can't be empty");
            RuleFor(xx => xx.SegmentID).NotEmpty().WithMessage("Segment ID can't be empty");
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Account ID can't be empty");
            RuleFor(xx => xx.ContType).NotEmpty().WithMessage("Cont Type can't be empty");
            // NotEmpty rejects default values too, so if a rate field is numeric, 0 fails like a
            // missing value.
            RuleFor(xx => xx.RateDec).NotEmpty().WithMessage("Rate Dec can't be empty");
            RuleFor(xx => xx.RateRT).NotEmpty().WithMessage("Rate RT can't be empty");
            RuleFor(xx => xx.RateRoundType).NotEmpty().WithMessage("Rate Round Type can't be empty");
        }
    }
}
