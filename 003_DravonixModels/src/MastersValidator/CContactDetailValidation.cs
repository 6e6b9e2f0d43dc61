using FluentValidation;
using Dravonix.Models.Masters;
using System.Collections.Generic;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// One contact (phone or e-mail) of a client: type and flags are required, the numbers and the
    /// e-mail are length-limited.
    /// </summary>
    public class ContactDetailValidation : AbstractValidator<ContactDetail>
    {
        public ContactDetailValidation()
        {
            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty");
            RuleFor(xx => xx.ContactType).NotEmpty().WithMessage("Contact Type Can't Be Empty");
            RuleFor(xx => xx.PrimaryFlag).NotEmpty().WithMessage("Primary Flag Can't Be Empty");
            RuleFor(xx => xx.ActiveFlag).NotEmpty().WithMessage("Active Flag Can't Be Empty");
            RuleFor(xx => xx.ISD).MaximumLength(10).WithMessage("ISD Can't Exceed the Limit of 10 Characters");
            RuleFor(xx => xx.STD).MaximumLength(10).WithMessage("STD Can't Exceed the Limit of 10 Characters");
            RuleFor(xx => xx.ContactNo).MaximumLength(15).WithMessage("Contact No Can't Exceed the Limit of 15 Characters");
            RuleFor(xx => xx.ContactEmail).MaximumLength(150).WithMessage("Email ID Can't Exceed the Limit of 150 Characters");
        }
    }

    /// <summary>
    /// Validates every contact row of a save with ContactDetailValidation.
    /// </summary>
    public class CContactDetailValidation : AbstractValidator<List<ContactDetail>>
    {
        public CContactDetailValidation()
        {
            RuleForEach(x => x).SetValidator(new ContactDetailValidation());
        }
    }
}
