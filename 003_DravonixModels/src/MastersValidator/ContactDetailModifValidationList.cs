using FluentValidation;
using Dravonix.Models.Masters;
using System.Collections.Generic;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Validates every contact row of a UCC modification with ContactDetailValidation.
    /// </summary>
    public class ContactDetailModifValidationList : AbstractValidator<List<ContactDetail>>
    {
        public ContactDetailModifValidationList()
        {
            RuleForEach(x => x).SetValidator(new ContactDetailValidation());
        }
    }
}
