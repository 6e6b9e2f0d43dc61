using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator.CDSLClientAOValidation
{
    /// <summary>
    /// Rules for a BO UCC link record. Consent flag, exchange and segment are padded without a null
    /// check when the record is written, so they must be present; the limits are the record's
    /// column widths.
    /// </summary>
    public class CDSLBOUCCLinkingValidation : AbstractValidator<CDBOUCCLinkingAO>
    {
        public CDSLBOUCCLinkingValidation()
        {
            RuleFor(xx => xx.PurposeCode).NotEmpty().WithMessage("Purpose Code Can't Be Empty");

            RuleFor(xx => xx.ConsentFlag).NotEmpty().WithMessage("Consent Flag Can't Be Empty");
            RuleFor(xx => xx.ConsentFlag).MaximumLength(2).WithMessage("Consent Flag Can Have Max 2 Charater's");

            RuleFor(xx => xx.ExchangeID).NotEmpty().WithMessage("Exchange ID Can't Be Empty");
            RuleFor(xx => xx.ExchangeID).MaximumLength(2).WithMessage("Exchange ID Can Have Max 2 Charater's");

            RuleFor(xx => xx.UCCCode).NotEmpty().WithMessage("UCC Code Can't Be Empty");
            RuleFor(xx => xx.UCCCode).MaximumLength(11).WithMessage("UCC Code Can Have Max 11 Charater's");

            RuleFor(xx => xx.SegmentID).NotEmpty().WithMessage("Segment ID Can't Be Empty");
            RuleFor(xx => xx.SegmentID).MaximumLength(2).WithMessage("Segment ID Can Have Max 2 Charater's");

            RuleFor(xx => xx.CMID).MaximumLength(8).WithMessage("CM ID Can Have Max 8 Charater's");

            RuleFor(xx => xx.TMCode).MaximumLength(8).WithMessage("TM Code Can Have Max 8 Charater's");
        }
    }
}
