/*
 * Checks that each field linking a CDSLPOAAOExport to its power-of-attorney master is filled in,
 * and reports each missing field separately.
 */
using FluentValidation;
using Dravonix.Models.Masters.CDSLClientAO;

namespace Dravonix.Models.MastersValidator.CDSLClientAOValidation
{
    public class CDSLPOAAOExportValidation : AbstractValidator<CDSLPOAAOExport>
    {
        public CDSLPOAAOExportValidation()
        {
            RuleFor(xx => xx.POARegistrationNo).NotEmpty().WithMessage("POA Registration No. Can't Be Empty");

            RuleFor(xx => xx.GBFlag).NotEmpty().WithMessage("GB FLag Can't Be Empty");

            // If the date fields are value types, NotEmpty also rejects their default value, so an
            // unset date fails just like a missing one.
            RuleFor(xx => xx.EffectiveFromDate).NotEmpty().WithMessage("Effective From Date Can't Be Empty");

            RuleFor(xx => xx.SetupDate).NotEmpty().WithMessage("Set up Date Can't Be Empty");

            RuleFor(xx => xx.POAMasterID).NotEmpty().WithMessage("POA Master ID Can't Be Empty");

            RuleFor(xx => xx.POALinkPurposeCode).NotEmpty().WithMessage("POA Link Purpose Code Can't Be Empty");
        }
    }
}
