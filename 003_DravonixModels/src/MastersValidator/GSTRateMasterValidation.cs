/*
 * Checks that a GSTRateMaster has a start date and that none of its four tax rates is negative.
 * The rate checks share one custom rule on the whole object, and each check adds its own failure.
 */
using Dravonix.Models.Masters;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    public class GSTRateMasterValidation : AbstractValidator<GSTRateMaster>
    {
        public GSTRateMasterValidation()
        {
            RuleFor(xx => xx.StartDate).NotEmpty().WithMessage("Start Date Can't Be Empty");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                // A null rate compares as false and adds nothing, and zero passes; an IGST of -0.5
                // adds a failure keyed "IGST", and several negative rates each report.
                if (data.IGST < 0 && data.IGST.HasValue)
                {
                    context.AddFailure("IGST", "IGST Value Shuold Not Less then 0");
                }

                if (data.CGST < 0 && data.CGST.HasValue)
                {
                    context.AddFailure("CGST", "CGST Value Shuold Not Less then 0");
                }

                if (data.SGST < 0 && data.SGST.HasValue)
                {
                    context.AddFailure("SGST", "SGST Value Shuold Not Less then 0");
                }

                if (data.UGST < 0 && data.UGST.HasValue)
                {
                    context.AddFailure("UGST", "UGST Value Shuold Not Less then 0");
                }
            });
        }
    }
}
