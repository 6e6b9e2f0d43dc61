/*
 * Declares one FluentValidation rule chain on ClientMaster.DateCommBusiness.
 */
using FluentValidation;
using Dravonix.Models.MastersValidator;
using System;
using System.ComponentModel.DataAnnotations;

namespace Dravonix.Models.Masters
{
    internal class ClientMasterValidator : AbstractValidator<ClientMaster>
    {
        public ClientMasterValidator()
        {

            // When covers only the Empty check before it; the GreaterThan Dob check added after it
            // runs for every client type and carries the message.
            base.RuleFor<DateTime?>((System.Linq.Expressions.Expression<Func<ClientMaster, DateTime?>>)(x => x.DateCommBusiness)).Empty<ClientMaster, DateTime?>().When(x => x.ClientType == "IN", ApplyConditionTo.AllValidators).GreaterThan<ClientMaster, DateTime>(x => x.Dob).WithMessage("Enter Data Properly");

        }
    }
}
