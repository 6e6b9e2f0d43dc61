/*
 * Validates an NSDL export detail. BatchNo, DISFormate, DISFrom, DISTo and IssueDate must be
 * non-empty, and a custom rule ties the required identifier to the POA flag.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Models.MastersValidator
{
    public class NSDLExportValidatoin : AbstractValidator<NSDLExportDetail>
    {
        public NSDLExportValidatoin()
        {
            // WithName only renames the property in FluentValidation's default not-empty message,
            // so this text shows up as that name, not as the whole message.
            RuleFor(xx => xx.BatchNo).NotEmpty().WithName("Batch No Can't Empty");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // An empty or null flag skips both checks. The comparisons are case-sensitive, so
                // only exactly N or Y demands ClientID or POAID.
                if (!string.IsNullOrEmpty(data.POAFlag))
                {
                    if (data.POAFlag.Equals("N"))
                    {
                        if (string.IsNullOrEmpty(data.ClientID))
                        {
                            context.AddFailure("ClientID", "Client ID Can't Be EMpty if POA FLag is No");
                            // This return leaves only the custom lambda, and the rules registered
                            // after it still run.
                            return;
                        }

                    }
                    else
                    if (data.POAFlag.Equals("Y"))
                    {
                        if (string.IsNullOrEmpty(data.POAID))
                        {
                            context.AddFailure("POAID", "POA ID Can't Be EMpty if POA FLag is Yes");
                        }
                    }
                }
            });
            RuleFor(xx => xx.DISFormate).NotEmpty().WithMessage("New Formate Can't Bempty");
            RuleFor(xx => xx.DISFrom).NotEmpty().WithMessage("Serial From Can't Be Empty");
            RuleFor(xx => xx.DISTo).NotEmpty().WithMessage("Serial To Can't Be Empty");
            RuleFor(xx => xx.IssueDate).NotEmpty().WithMessage("Issue Date Can't Be Empty");
        }
    }

}
