/*
 * Public validator for BrokerageSlabDetail whose constructor is empty, so it registers no rules
 * and accepts any instance.
 */
using FluentValidation;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class BrokerageSlabDetailValidator: AbstractValidator<BrokerageSlabDetail>
    {
        public BrokerageSlabDetailValidator()
        {

        }
    }
}
