/*
 * Validates a CDSLDISEntry with FluentValidation: required-field checks, then one custom rule
 * covering the rejection reason and instruction count, then the receive mode, with each failure
 * reported under its own property name.
 */
using FluentValidation;
using Dravonix.Models.DISPunching;
using Dravonix.Utility;
using System.Data.Common;
using System.Linq.Expressions;

namespace Dravonix.Models.MastersValidator
{
    public class CDSLDISEntryValidation : AbstractValidator<CDSLDISEntry>
    {
        public CDSLDISEntryValidation()
        {
            RuleFor(xx => xx.BookType).NotEmpty().WithMessage("DIS Type Can't Be Empty");
            RuleFor(xx => xx.DISNo).NotEmpty().WithMessage("DIS No. Can't Be Empty");
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Account ID Can't Be Empty");
            RuleFor(xx => xx.NoOfInstruction).NotEmpty().WithMessage("No Of Instruction Can't Be Empty");
            RuleFor(xx => xx.InstructionType).NotEmpty().WithMessage("Instruction Type Can't Be Empty");
            RuleFor(xx => xx.DISStatus).NotEmpty().WithMessage("Status Can't Be Empty");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // A rejection reason is required only when the status equals "REJ" exactly, since
                // Equals is case-sensitive; a null status skips this check and is reported by the
                // NotEmpty rule above.
                if (data.DISStatus != null && data.DISStatus.Equals("REJ") && string.IsNullOrEmpty(data.RejectionReason))
                {
                    context.AddFailure("RejectionReason", "Rejection Reason Can't Be Empty");
                }
                if (data.NoOfInstruction != null)
                {
                    // The value must be above zero once Util.ToNumberDouble converts it, so a
                    // count of 0 or -2 adds a failure under NoOfInstruction.
                    if (Util.ToNumberDouble(data.NoOfInstruction) <= 0)
                    {
                        context.AddFailure("NoOfInstruction", "No Of Instruction Can't Be 0 Or Less Than 0");
                    }
                }
            });
            RuleFor(xx => xx.ReceiveMode).NotEmpty().WithMessage("Recived Mode Can't Be Empty");
        }
    }
}
