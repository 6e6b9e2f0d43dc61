/*
 * Lists the required fields of a KYC address: address type, first line, pincode, state and
 * country. Each NotEmpty rule fails with its own message on null, empty or whitespace values, and
 * other fields go unchecked.
 */
using FluentValidation;
using Dravonix.Models.KYC;
using System;
using System.Runtime.Remoting.Messaging;
namespace Dravonix.Models.MastersValidator
{
    public class KYCAddressMasterValidation : AbstractValidator<KYCAddressMaster>
    {
        public KYCAddressMasterValidation()
        {
            {

                RuleFor(xx => xx.AddressType).NotEmpty().WithMessage("Address Type Can't Be Empty");
                RuleFor(xx => xx.AddressLine1).NotEmpty().WithMessage("Address Line 1 Can't Be Empty");
                RuleFor(xx => xx.AddressPincode).NotEmpty().WithMessage("PinCode Can't Be Empty");
                RuleFor(xx => xx.AddressState).NotEmpty().WithMessage("State Can't Be Empty");
                RuleFor(xx => xx.AddressCountry).NotEmpty().WithMessage("Country Can't Be Empty");
            }
        }
    }
}
