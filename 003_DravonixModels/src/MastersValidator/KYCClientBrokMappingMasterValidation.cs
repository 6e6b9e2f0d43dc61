/*
 * Requires every listed field of a KYCClientBrokMappingMaster to be non-empty, with one message
 * for each missing field; no lengths or formats are checked.
 */
using FluentValidation;
using Dravonix.Models.KYC;

namespace Dravonix.Models.MastersValidator
{
    public class KYCClientBrokMappingMasterValidation : AbstractValidator<KYCClientBrokMappingMaster>
    {
        public KYCClientBrokMappingMasterValidation() 
        {
            RuleFor(xx => xx.ExchangeID)
            .NotEmpty()
            .WithMessage("Exchange ID Can't Be Empty");            

            RuleFor(xx => xx.SegmentID)
            .NotEmpty()
            .WithMessage("Segment ID Can't Be Empty");

            RuleFor(xx => xx.SlabID)
            .NotEmpty()
            .WithMessage("Slab ID Can't Be Empty");

            // NotEmpty rejects null, empty or whitespace strings and, for types other than string,
            // the type's default value, so an unset value fails here too.
            RuleFor(xx => xx.StartDate)
            .NotEmpty()
            .WithMessage("Start Date Can't Be Empty");

            RuleFor(xx => xx.BrokUpDec)
            .NotEmpty()
            .WithMessage("Brok Up Dec Can't Be Empty");

            RuleFor(xx => xx.BrokRoundFlag)
            .NotEmpty()
            .WithMessage("Brok Round Flag Can't Be Empty");
        }
    }
}
