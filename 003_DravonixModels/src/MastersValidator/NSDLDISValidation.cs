/*
 * Applies to an NSDL DIS record the same rules used for CDSL DIS: BookType and Prefix may have at
 * most 10 and 4 characters. A custom rule on the whole object adds one failure for each missing
 * required field, keyed by property name so that callers can map it to that field.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using Dravonix.Utility;



namespace Dravonix.Models.MastersValidator
{
    public class NSDLDISValidation : AbstractValidator<NSDLDIS>
    {
        public NSDLDISValidation()
        {
            RuleFor(xx => xx.BookType).MaximumLength(10).WithMessage("Book Type Can Have Max 10 Charater's");
            RuleFor(xx => xx.Prefix).MaximumLength(4).WithMessage("Prefix Can Have Max 4 Charater's");
            // BookType emptiness is judged by Util.IsNullOrEmpty, while the numeric fields reject
            // both null and 0, and each check is independent of the others.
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
