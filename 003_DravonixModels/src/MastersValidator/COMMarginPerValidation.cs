/*
 * Checks a COMMarginPer record: four identifier strings must be non-blank and within fixed
 * lengths, and ten margin fields must be non-empty. Each RuleFor is an independent rule, so
 * Validate reports every failing field together rather than stopping at the first.
 */
using FluentValidation;
using Dravonix.Models.RMF.Master;

namespace Dravonix.Models.MastersValidator
{
    public class COMMarginPerValidation : AbstractValidator<COMMarginPer>
    {
        public COMMarginPerValidation()
        {
            // NotEmpty and MaximumLength sit in separate rules. A blank ID trips only NotEmpty,
            // because FluentValidation's length check passes null or empty. A 21-character ID
            // trips only the length rule.
            RuleFor(xx => xx.ExID).NotEmpty().WithMessage("Exchange ID Can't Be Empty");
            RuleFor(xx => xx.ExID).MaximumLength(20).WithMessage("Exchange ID Can Have Max 20 Character's");

            RuleFor(xx => xx.SegID).NotEmpty().WithMessage("Segment ID Can't Be Empty");
            RuleFor(xx => xx.SegID).MaximumLength(20).WithMessage("Segment ID Can Have Max 20 Character's");

            RuleFor(xx => xx.Instrument).NotEmpty().WithMessage("Instrument Can't Be Empty");
            // Instrument is the one identifier capped at 6 characters instead of 20.
            RuleFor(xx => xx.Instrument).MaximumLength(6).WithMessage("Instrument Can Have Max 6 Character's");

            RuleFor(xx => xx.Symbol).NotEmpty().WithMessage("Symbol Can't Be Empty");
            RuleFor(xx => xx.Symbol).MaximumLength(20).WithMessage("Symbol Can Have Max 20 Character's");

            // NotEmpty also rejects a value type's default, so if these margin fields are numeric
            // a value of 0 fails.
            RuleFor(xx => xx.InitialMgn).NotEmpty().WithMessage("Initial Margin Can't Be Empty");
            RuleFor(xx => xx.Tender).NotEmpty().WithMessage("Tender Can't Be Empty");
            RuleFor(xx => xx.AddLong).NotEmpty().WithMessage("Add Long Can't Be Empty");
            RuleFor(xx => xx.AddShort).NotEmpty().WithMessage("Add Short Can't Be Empty");
            RuleFor(xx => xx.SPLLong).NotEmpty().WithMessage("SPL Long Can't Be Empty");
            RuleFor(xx => xx.SPLShort).NotEmpty().WithMessage("SPL Short Can't Be Empty");
            RuleFor(xx => xx.ELMLong).NotEmpty().WithMessage("ELM Long Can't Be Empty");
            RuleFor(xx => xx.ELMShort).NotEmpty().WithMessage("ELM Short Can't Be Empty");
            RuleFor(xx => xx.Delivery).NotEmpty().WithMessage("Delivery Can't Be Empty");
            RuleFor(xx => xx.PerExpiry).NotEmpty().WithMessage("Per Expiry Can't Be Empty");
        }
    }
}
