using System.Collections.Generic;
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Validates a list of client brokerage slab mappings, each with the single-mapping rules.
    /// </summary>
    public class ClientBrokerageMappingValidationList : AbstractValidator<List<ClientBrokerageMapping>>
    {
        public ClientBrokerageMappingValidationList()
        {
            RuleForEach(xx => xx).SetValidator(new ClientBrokerageMappingValidation());
        }
    }
}
