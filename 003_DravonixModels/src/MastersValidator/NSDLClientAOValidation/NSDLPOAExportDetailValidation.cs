/*
 * Requires HolderID, POAID and POAType on an NSDLPOAExportDetail. NotEmpty rejects null, empty or
 * whitespace strings and a type's default value, and each rule reports its own failure.
 */
using FluentValidation;
using Dravonix.Models.Masters.NSDLClientAO;


namespace Dravonix.Models.MastersValidator.NSDLClientAOValidation
{
    public class NSDLPOAExportDetailValidation : AbstractValidator<NSDLPOAExportDetail>
    {
        public NSDLPOAExportDetailValidation()
        {
            RuleFor(xx => xx.HolderID).NotEmpty().WithMessage("Holder indicator Can't Be Empty");
            RuleFor(xx => xx.POAID).NotEmpty().WithMessage("POA ID Can't Be Empty");
            RuleFor(xx => xx.POAType).NotEmpty().WithMessage("POA Type Can't Be Empty");
        }
    }
}
