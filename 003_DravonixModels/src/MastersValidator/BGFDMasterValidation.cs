/*
 * Validates a BGFDMaster record with FluentValidation. Each required field must be non-empty and
 * Amount must be positive, while a whole-object custom rule checks the order of the dates.
 * Failures from the field rules and from the custom rule are gathered into one validation result.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using System;

namespace Dravonix.Models.MastersValidator
{
    public class BGFDMasterValidation : AbstractValidator<BGFDMaster>
    {
        public BGFDMasterValidation()
        {
            RuleFor(x => x.FirmID).NotEmpty().WithMessage("Firm ID Can't Empty");
            RuleFor(x => x.Exchange).NotEmpty().WithMessage("Exchange Can't Empty");
            RuleFor(x => x.Segment).NotEmpty().WithMessage("Segment Can't Empty");
            RuleFor(x => x.AccountID).NotEmpty().WithMessage("Account ID Can't Empty");
            RuleFor(x => x.BankCode).NotEmpty().WithMessage("Bank Code Can't Empty");
            RuleFor(x => x.DepositType).NotEmpty().WithMessage("Deposit Type Can't Empty");
            RuleFor(x => x.RefrenceNo).NotEmpty().WithMessage("Reference No Can't Empty");
            RuleFor(x => x.StartDate).NotEmpty().WithMessage("Start Date Can't Empty");
            RuleFor(x => x.MaturityDate).NotEmpty().WithMessage("Maturity Date Can't Empty");
            // An Amount of 0 breaks both rules, because NotEmpty treats a numeric zero as empty
            // and zero is not greater than 0; a negative amount breaks only the second rule.
            RuleFor(x => x.Amount).NotEmpty().WithMessage("Amount Can't Empty")
                .GreaterThan(0).WithMessage("Amount Should Be Greater then zero");
            RuleFor(x => x).Custom((data, context) =>
            {
                // Equal dates fail here, so a maturity on the start date itself is rejected. If
                // either date is null, the check is skipped.
                if ((data.MaturityDate != null && data.StartDate != null) && data.MaturityDate <= data.StartDate)
                {
                    context.AddFailure("MaturityDate", "Maturity Date Should be > Start Date");
                }
                // A creation date equal to the start date passes; only a creation date later than
                // the start date is rejected.
                if ((data.CreationDate != null && data.StartDate != null) && data.CreationDate > data.StartDate)
                {
                    context.AddFailure("CreationDate", "Create Date Should be <= Start Date");
                }
            });
        }
    }
}
