/*
 * Caps the lengths of a KYCMaster's registration number, account ID, client type and parent and
 * maiden names. Only the registration number and client type are required to be present.
 */
using FluentValidation;
using Dravonix.Models.KYC;

namespace Dravonix.Models.MastersValidator
{
    public class KYCMasterValidation : AbstractValidator<KYCMaster>
    {
        public KYCMasterValidation() 
        {
            // An empty registration number fails only the NotEmpty rule below, since zero
            // characters is within the 20-character cap. A 25-character one fails only this rule.
            RuleFor(xx => xx.RegistrationNo)
            .MaximumLength(20)
            .WithMessage("Registration No Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.RegistrationNo)
            .NotEmpty()
            .WithMessage("Registration Can't Be Enpty");

            // The account ID and the name fields have no presence rule, so a null or empty value
            // passes.
            RuleFor(xx => xx.AccountID)
            .MaximumLength(20)
            .WithMessage("Account ID Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.ClientType)
            .MaximumLength(5)
            .WithMessage("Client Type Can't Exceed the Limit of 5 Character's");

            RuleFor(xx => xx.ClientType)
            .NotEmpty()
            .WithMessage("Client Type Can't Be Empty");

            RuleFor(xx => xx.FatherName)
            .MaximumLength(250)
            .WithMessage("Father Name Can't Exceed the Limit of 250 Character's");

            RuleFor(xx => xx.MotherName)
            .MaximumLength(250)
            .WithMessage("Mother Name Can't Exceed the Limit of 250 Character's");

            RuleFor(xx => xx.MaidenName)
            .MaximumLength(250)
            .WithMessage("Maiden Name Can't Exceed the Limit of 250 Character's");
        }        
    }
}
