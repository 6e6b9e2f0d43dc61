/*
 * Declares no rules, so every NSDLNomineeExportDetail passes, even one with all fields empty.
 */
using FluentValidation;
using Dravonix.Models.Masters.NSDLClientAO;

namespace Dravonix.Models.MastersValidator.NSDLClientAOValidation
{
    public class NSDLNomineeExportDetailValidation : AbstractValidator<NSDLNomineeExportDetail>
    {
        public NSDLNomineeExportDetailValidation()
        {
        }
    }
}
