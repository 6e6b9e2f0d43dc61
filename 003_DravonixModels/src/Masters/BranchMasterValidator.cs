/*
 * Registers no rules, so validating a BranchMaster with it always returns a valid result.
 */
using FluentValidation;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    internal class BranchMasterValidator : AbstractValidator<BranchMaster>
    {
        public BranchMasterValidator()
        {
        }
    }
}
