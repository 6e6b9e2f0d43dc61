/*
 * Requires non-empty HolderID and SignatoryID on an NSDLAuthSignExportDetail, each with its own
 * message. The class is internal, so only its own assembly can use it.
 */
using FluentValidation;
using Dravonix.Models.Masters.NSDLClientAO;


namespace Dravonix.Models.MastersValidator.NSDLClientAOValidation
{
    internal class NSDLAuthSignExportDetailValidation : AbstractValidator<NSDLAuthSignExportDetail>
    {
        public NSDLAuthSignExportDetailValidation()
        {
            RuleFor(xx => xx.HolderID).NotEmpty().WithMessage("Holder indicator Can't Be Empty");
            RuleFor(xx => xx.SignatoryID).NotEmpty().WithMessage("Signatory ID Can't Be Empty");
        }
    }
}
