/*
 * Registers no rules for related-person details, so validating any instance reports success with
 * no errors.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCINCDXMaster;

namespace Dravonix.Models.MastersValidator.UCINCDXValidation
{
    public class UCINCDXClientRelatedPersonDetailValidation : AbstractValidator<UCINCDXClientRelatedPersonDetail>
    {
        public UCINCDXClientRelatedPersonDetailValidation() 
        {
        }
    }
}
