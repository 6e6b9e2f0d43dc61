/*
 * Defines FluentValidation rules for a TMInterestSlab. FirmID and SlabID must be present and at
 * most 20 characters, the four rate fields must be present, and a whole-object Custom block
 * rejects negative rates.
 */
using FluentValidation;
using Dravonix.Models.TM;

namespace Dravonix.Models.MastersValidator
{
    public class TMInterestSlabValidation : AbstractValidator<TMInterestSlab>
    {
        public TMInterestSlabValidation()
        {
            RuleFor(x => x.FirmID).NotEmpty().WithMessage("FirmID Can't be Empty").MaximumLength(20).WithMessage("FirmID Can't Exceed the Limit of 20 Character's");
            RuleFor(x => x.SlabID).NotEmpty().WithMessage("SlabID Can't be Empty").MaximumLength(20).WithMessage("BrokID Can't Exceed the Limit of 20 Character's");
            // NotEmpty on these nullable values fails only when they are null, so a zero rate
            // passes, as the custom check's >=0 allows.
            RuleFor(x => x.Intraday).NotEmpty().WithMessage("Intra Day value Can't be Empty");
            RuleFor(x => x.CarryOver).NotEmpty().WithMessage("Carry Over value Can't be Empty");
            RuleFor(x => x.MTM).NotEmpty().WithMessage("MTM value Can't be Empty");
            RuleFor(x => x.DebitBalance).NotEmpty().WithMessage("Debit Balance value Can't be Empty");
            // Each of the four checks runs on its own with no early return, so one call can report
            // several fields at once. For example, Intraday -1 and MTM -0.5 give two failures. A
            // null value is left to the NotEmpty rules above, and zero passes.
            RuleFor(x => x).Custom((xx, context) =>
            {
                if ((xx.Intraday < 0) && (xx.Intraday != null))
                {
                    context.AddFailure("Intraday", "Intraday  Should be >=0");
                }
                if ((xx.CarryOver < 0) && (xx.CarryOver != null))
                {
                    context.AddFailure("CarryOver", "Carry Over Should be >=0");
                }
                if ((xx.MTM < 0) && (xx.MTM != null))
                {
                    context.AddFailure("MTM", "MTM  Should be >=0");
                }
                if ((xx.DebitBalance < 0) && (xx.DebitBalance != null))
                {
                    context.AddFailure("DebitBalance", "Debit Balance  Should be >=0");
                }
            });
        }
    }
}
