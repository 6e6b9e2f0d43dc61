/*
 * Fails an NSDLSignatureDetailExportDetail whose DocumentData is null, reporting it under the
 * DocumentData name. Only the null check is made, so a non-null but empty value passes.
 */
using FluentValidation;
using Dravonix.Models.Masters.NSDLClientAO;

namespace Dravonix.Models.MastersValidator.NSDLClientAOValidation
{
    public class NSDLSignatureDetailExportDetailValidation : AbstractValidator<NSDLSignatureDetailExportDetail>
    {
        public NSDLSignatureDetailExportDetailValidation()
        {
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (data.DocumentData == null)
                {
                    context.AddFailure("DocumentData", "Signature Can't Be Empty");
                }
            });
        }
    }
}
