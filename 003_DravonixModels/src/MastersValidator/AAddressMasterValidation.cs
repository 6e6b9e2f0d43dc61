using FluentValidation;
using Dravonix.Models.Masters;
using System.Collections.Generic;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Validates every address row of a save with the row rules of AddressMasterValidator.
    /// </summary>
    public class AAddressMasterValidation : AbstractValidator<List<AddressMaster>>
    {
        public AAddressMasterValidation()
        {
            RuleForEach(x => x).SetValidator(new AddressMasterValidator());
        }
    }
}
