/*
 * Declares FluentValidation rules for an AddressMaster, using NotEmpty for required fields and
 * MaximumLength with a custom message for caps. The rules are built once in the constructor and
 * are applied when the validator's Validate is called. Each RuleFor chain is evaluated on its own.
 */
using FluentValidation;
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class AddressMasterValidator : AbstractValidator<AddressMaster>
    {
        public AddressMasterValidator()
        {
            // NotEmpty fails on null, an empty string or whitespace only. The separate length rule
            // passes a null, so a missing code reports only the NotEmpty error. Example: a
            // 21-character code passes this rule but fails the next with the Account ID message.
            RuleFor(x => x.ClientCode).NotEmpty();
            RuleFor(x => x.ClientCode).MaximumLength(20).WithMessage("Account ID Can't Exceed 20 Character");

            RuleFor(x => x.AddressType).NotEmpty();
            RuleFor(x => x.AddressType).MaximumLength(5).WithMessage("Address Type Can't Exceed 5 Character");

            RuleFor(x => x.AddressLine1).NotEmpty();
            RuleFor(x => x.AddressLine1).MaximumLength(255).WithMessage("Address Length Can't Exceed 255 Character");
            // AddressLine2, AddressLine3, city, other state and district have no NotEmpty rule, so
            // they may be null or empty and are only capped in length.
            RuleFor(x => x.AddressLine2).MaximumLength(255).WithMessage("Address Length Can't Exceed 255 Character");
            RuleFor(x => x.AddressLine3).MaximumLength(255).WithMessage("Address Length Can't Exceed 255 Character");
            RuleFor(x => x.AddressCity).MaximumLength(100).WithMessage("City Can't Exceed 100 Character");

            RuleFor(x => x.AddressPincode).NotEmpty();
            RuleFor(x => x.AddressPincode).MaximumLength(10).WithMessage("Pincode Can't Exceed 10 Character");

            RuleFor(x => x.AddressState).NotEmpty();
            RuleFor(x => x.AddressState).MaximumLength(5).WithMessage("State Can't Exceed 5 Character");

            RuleFor(x => x.AddressCountry).NotEmpty();
            RuleFor(x => x.AddressCountry).MaximumLength(5).WithMessage("Country Can't Exceed 5 Character");

            // Only presence is checked here, so any non-empty AddressPrimary of any length passes.
            RuleFor(x => x.AddressPrimary).NotEmpty();

            RuleFor(x => x.AddressStateOther).MaximumLength(75).WithMessage("Other State Can't Exceed 75 Character");

            RuleFor(x => x.District).MaximumLength(100).WithMessage("District Can't Exceed 100 Character");
        }
    }
}
