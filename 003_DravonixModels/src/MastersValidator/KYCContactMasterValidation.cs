/*
 * Checks a KYCContactMaster: the registration number, contact type and both flags must be present,
 * while the phone parts and email are optional but capped in length.
 */
using FluentValidation;
using Dravonix.Models.KYC;

namespace Dravonix.Models.MastersValidator
{
    public class KYCContactMasterValidation : AbstractValidator<KYCContactMaster>
    {
        public KYCContactMasterValidation() 
        {
            RuleFor(xx => xx.RegistrationNo)
            .NotEmpty()
            .WithMessage("Registration No Can't Be Empty");

            RuleFor(xx => xx.ContactType)
            .NotEmpty()
            .WithMessage("Contact Type Can't Be Empty");

            RuleFor(xx => xx.PrimaryFlag)
            .NotEmpty()
            .WithMessage("Primary Flag Can't Be Empty");

            RuleFor(xx => xx.ActiveFlag)
            .NotEmpty()
            .WithMessage("Active Flag Can't Be Empty");

            // These length rules have no NotEmpty rule alongside them, so a null or empty ISD,
            // STD, number or email passes. Only a value over the limit fails, for example a
            // 16-character contact number.
            RuleFor(xx => xx.ISD)
            .MaximumLength(10)            
            .WithMessage("ISD Can't Exceed the Limit of 10 Characters");

            RuleFor(xx => xx.STD)
            .MaximumLength(10)
            .WithMessage("STD Can't Exceed the Limit of 10 Characters");

            RuleFor(xx => xx.ContactNo)
            .MaximumLength(15)
            .WithMessage("Contact No Can't Exceed the Limit of 15 Characters");

            RuleFor(xx => xx.ContactEmail)
            .MaximumLength(150)
            .WithMessage("Email ID Can't Exceed the Limit of 150 Characters");
        }
    }
}
