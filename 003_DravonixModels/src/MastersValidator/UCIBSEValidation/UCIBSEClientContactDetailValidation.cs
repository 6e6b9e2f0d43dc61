/*
 * Declares an internal class whose constructor is empty; it extends no validator base and defines
 * no rules.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCIBSEMaster;

namespace Dravonix.Models.MastersValidator.UCIBSEValidation
{
    class UCIBSEClientContactDetailValidation
    {
        public UCIBSEClientContactDetailValidation()
        {

        }
    }
}
