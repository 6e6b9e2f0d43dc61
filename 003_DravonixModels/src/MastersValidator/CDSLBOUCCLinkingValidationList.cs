using System.Collections.Generic;
using Dravonix.Models.Masters;
using Dravonix.Models.MastersValidator.CDSLClientAOValidation;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Validates a list of BO UCC link records, each with the single-record rules.
    /// </summary>
    public class CDSLBOUCCLinkingValidationList : AbstractValidator<List<CDBOUCCLinkingAO>>
    {
        public CDSLBOUCCLinkingValidationList()
        {
            RuleForEach(xx => xx).SetValidator(new CDSLBOUCCLinkingValidation());
        }
    }
}
