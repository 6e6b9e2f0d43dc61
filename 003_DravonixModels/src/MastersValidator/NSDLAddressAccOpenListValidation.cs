using System.Collections.Generic;
using Dravonix.Models.Masters;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Validates an NSDL account-opening address: account, type, first line, pincode and country
    /// must be present.
    /// </summary>
    public class NSDLAddressAccOpenValidation : AbstractValidator<NSDLAddressMasterAO>
    {
        public NSDLAddressAccOpenValidation()
        {
            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty");
            RuleFor(xx => xx.AddressType).NotEmpty().WithMessage("Address Type Can't Be Empty");
            RuleFor(xx => xx.AddressLine1).NotEmpty().WithMessage("Address Line 1 Can't Be Empty");
            RuleFor(xx => xx.AddressPincode).NotEmpty().WithMessage("Pincode Can't Be Empty");
            RuleFor(xx => xx.AddressCountry).NotEmpty().WithMessage("Country Can't Be Empty");
        }
    }

    /// <summary>
    /// Validates a list of NSDL account-opening addresses, each with the single-address rules.
    /// </summary>
    public class NSDLAddressAccOpenListValidation : AbstractValidator<List<NSDLAddressMasterAO>>
    {
        public NSDLAddressAccOpenListValidation()
        {
            RuleForEach(xx => xx).SetValidator(new NSDLAddressAccOpenValidation());
        }
    }
}
