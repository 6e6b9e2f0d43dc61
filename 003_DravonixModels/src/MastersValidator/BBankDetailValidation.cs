using FluentValidation;
using Dravonix.Models.Masters;
using System.Collections.Generic;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Validates every bank row of a save with the row rules of BankDetailValidator.
    /// </summary>
    public class BBankDetailValidation : AbstractValidator<List<BankDetail>>
    {
        public BBankDetailValidation()
        {
            RuleForEach(x => x).SetValidator(new BankDetailValidator());
        }
    }
}
