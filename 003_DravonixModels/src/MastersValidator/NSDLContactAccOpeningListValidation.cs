using System.Collections.Generic;
using Dravonix.Models.Masters;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Validates an NSDL account-opening contact: account, type and primary flag must be present,
    /// and the number and e-mail keep their lengths.
    /// </summary>
    public class NSDLContactAccOpeningValidation : AbstractValidator<NSDLContactDetailAO>
    {
        public NSDLContactAccOpeningValidation()
        {
            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty");
            RuleFor(xx => xx.ContactType).NotEmpty().WithMessage("Contact Type Can't Be Empty");
            RuleFor(xx => xx.PrimaryFlag).NotEmpty().WithMessage("Primary Flag Can't Be Empty");
            RuleFor(xx => xx.ContactNo).MaximumLength(15).WithMessage("Contact No Can't Exceed the Limit of 15 Characters");
            RuleFor(xx => xx.ContactEmail).MaximumLength(150).WithMessage("Email ID Can't Exceed the Limit of 150 Characters");
        }
    }

    /// <summary>
    /// Validates a list of NSDL account-opening contacts, each with the single-contact rules.
    /// </summary>
    public class NSDLContactAccOpeningListValidation : AbstractValidator<List<NSDLContactDetailAO>>
    {
        public NSDLContactAccOpeningListValidation()
        {
            RuleForEach(xx => xx).SetValidator(new NSDLContactAccOpeningValidation());
        }
    }
}
