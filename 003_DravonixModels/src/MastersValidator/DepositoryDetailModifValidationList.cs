using FluentValidation;
using Dravonix.Models.Masters;
using System.Collections.Generic;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Validates every depository row of a UCC modification with DepositoryDetailValidation.
    /// </summary>
    public class DepositoryDetailModifValidationList : AbstractValidator<List<DepositoryDetail>>
    {
        public DepositoryDetailModifValidationList()
        {
            RuleForEach(x => x).SetValidator(new DepositoryDetailValidation());
        }
    }
}
