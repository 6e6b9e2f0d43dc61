/*
 * Checks a CDSL DIS book record: BookType and Prefix are capped at 10 and 4 characters. A
 * whole-object custom rule then reports each missing required field under that field's own
 * property name. Every check runs on its own, so one record can collect several failures.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Models.MastersValidator
{
    public class CDSLDISValidation : AbstractValidator<CDSLDIS>
    {
        public CDSLDISValidation()
        {
            RuleFor(xx => xx.BookType).MaximumLength(10).WithMessage("Book Type Can Have Max 10 Charater's");
            RuleFor(xx => xx.Prefix).MaximumLength(4).WithMessage("Prefix Can Have Max 4 Charater's");
            // A numeric field fails when it is null or 0, so BookNo = 0 together with ToSlipNo =
            // null gives two failures.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (Util.IsNullOrEmpty(data.BookType))
                {
                    context.AddFailure("BookType", "Book Type Can't Be Empty");
                }
                if (data.BookNo == null || data.BookNo == 0) { context.AddFailure("BookNo", "Book No Can't Be Empty"); }
                if (data.NoOfBooks == null || data.NoOfBooks == 0) { context.AddFailure("NoOfBooks", "No Of Books Can't Be Empty"); }
                if (data.FromSlipNo == null || data.FromSlipNo == 0) { context.AddFailure("FromSlipNo", "From Slip No Can't Be Empty"); }
                if (data.ToSlipNo == null || data.ToSlipNo == 0) { context.AddFailure("ToSlipNo", "To Slip No Can't Be Empty"); }
            });

        }
    }
}
