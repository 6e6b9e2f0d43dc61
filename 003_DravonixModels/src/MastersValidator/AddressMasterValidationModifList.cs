using FluentValidation;
using Dravonix.Models.Masters;
using System.Collections.Generic;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Validates every address row of a UCC modification with the row rules of AddressMasterValidator.
    /// </summary>
    public class AddressMasterValidationModifList : AbstractValidator<List<AddressMaster>>
    {
        public AddressMasterValidationModifList()
        {
            RuleForEach(x => x).SetValidator(new AddressMasterValidator());
        }
    }
}
