/*
 * Requires the registration number, exchange ID, segment ID and trading-allow value of a
 * KYCClientSegmentDetail to be non-empty. Each is checked separately, so all missing fields are
 * reported together.
 */
using FluentValidation;
using Dravonix.Models.KYC;

namespace Dravonix.Models.MastersValidator
{
    public class KYCClientSegmentDetailValidation : AbstractValidator<KYCClientSegmentDetail>
    {
        public KYCClientSegmentDetailValidation() 
        {
            RuleFor(xx => xx.RegistrationNo)
            .NotEmpty()
            .WithMessage("Registration No Can't Be Empty");
 
            RuleFor(xx => xx.ExchangeID)
            .NotEmpty()
            .WithMessage("Exchange ID Can't Be Empty");

            RuleFor(xx => xx.SegmentID)
            .NotEmpty()
            .WithMessage("Segment ID Can't Be Empty");

            RuleFor(xx => xx.TradingAllow)
            .NotEmpty()
            .WithMessage("Trade Allow Can't Be Empty");
        }
    }
}
