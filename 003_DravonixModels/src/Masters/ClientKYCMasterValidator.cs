/*
 * Declares FluentValidation rules for ClientKYCMaster in its constructor. ClientCode, PanNo,
 * ClientType and Dob are required, and the string fields get length caps. FatherName must be blank
 * when ClientType is "IN". Each RuleFor is separate, so a 251-character FatherName on an "IN"
 * client fails both its length rule and the blank rule in one Validate call.
 */
using FluentValidation;
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class ClientKYCMasterValidator : AbstractValidator<ClientKYCMaster>
    {
        public ClientKYCMasterValidator()
        {
            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<ClientKYCMaster, string>>)(x => x.ClientCode)).NotEmpty();

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<ClientKYCMaster, string>>)(x => x.ClientCode)).MaximumLength(20).WithMessage("Client Code Exceeding 20 Character Limit");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<ClientKYCMaster, string>>)(x => x.PanNo)).NotEmpty();

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<ClientKYCMaster, string>>)(x => x.PanNo)).MaximumLength(10).WithMessage("PanNo Exceeding the 10 Character Limit");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<ClientKYCMaster, string>>)(x => x.ClientType)).NotEmpty();

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<ClientKYCMaster, string>>)(x => x.ClientType)).MaximumLength(5).WithMessage("Client Type Exceeding the Character Limit");

            // The father, mother and maiden fields share the message "Exceeding the Limit", so the
            // property name on the failure is what tells them apart.
            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<ClientKYCMaster, string>>)(x => x.FatherOrSpouse)).MaximumLength(5).WithMessage("Exceeding the Limit");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<ClientKYCMaster, string>>)(x => x.FatherPrefix)).MaximumLength(20).WithMessage("Exceeding the Limit");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<ClientKYCMaster, string>>)(x => x.FatherName)).MaximumLength(250).WithMessage("Exceeding the Limit");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<ClientKYCMaster, string>>)(x => x.MotherPrefix)).MaximumLength(20).WithMessage("Exceeding the Limit");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<ClientKYCMaster, string>>)(x => x.MotherName)).MaximumLength(250).WithMessage("Exceeding the Limit");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<ClientKYCMaster, string>>)(x => x.Maidenprefix)).MaximumLength(20).WithMessage("Exceeding the Limit");

            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<ClientKYCMaster, string>>)(x => x.MaidenName)).MaximumLength(250).WithMessage("Exceeding the Limit");

            // NotEmpty on this nullable date fails when Dob is null.
            base.RuleFor<DateTime?>((System.Linq.Expressions.Expression<Func<ClientKYCMaster, DateTime?>>)(x => x.Dob)).NotEmpty();

            // When with ApplyConditionTo.AllValidators gates the Empty check, so FatherName must
            // be null, empty or whitespace only when ClientType equals "IN" exactly. The
            // comparison is case-sensitive, so "in" skips the check, and the 250-character cap
            // above still applies to every client type.
            base.RuleFor<string>((System.Linq.Expressions.Expression<Func<ClientKYCMaster, string>>)(x => x.FatherName)).Empty<ClientKYCMaster, string>().When(x => x.ClientType == "IN", ApplyConditionTo.AllValidators);
        }
    }
}
