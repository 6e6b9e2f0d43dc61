using FluentValidation;
using Dravonix.Models.Masters;
using System.Collections.Generic;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Validates every bank row of a UCC modification with the row rules of BankDetailValidator.
    /// </summary>
    public class BankDetailModifValidationList : AbstractValidator<List<BankDetail>>
    {
        public BankDetailModifValidationList()
        {
            RuleForEach(x => x).SetValidator(new BankDetailValidator());
        }
    }
}
