/*
 * Defines the FluentValidation rules a CDSLFirstHolderAOExportDetail must pass before export:
 * product code, names, address, PAN, mobile and email must all be present, and four text fields
 * also have length limits. Every rule runs, and each failure adds its own message, so the caller
 * receives all problems together in the order written.
 */
using FluentValidation;
using Dravonix.Models.Masters.CDSLClientAO;

namespace Dravonix.Models.MastersValidator.CDSLClientAOValidation
{
    public class CDSLFirstHolderAOExportValidation : AbstractValidator<CDSLFirstHolderAOExportDetail>
    {
        public CDSLFirstHolderAOExportValidation()
        {
            RuleFor(xx => xx.ProductCode).NotEmpty().WithMessage("Prodduct Code Can't Be Empty");

            // Empty values pass this rule because their length is zero, so a blank code reports
            // only the NotEmpty message above, while a seven-character code reports only this one.
            RuleFor(xx => xx.ProductCode).MaximumLength(6).WithMessage("Product Code Can Have Max 6 Charater's");

            /* Name Details */

            RuleFor(xx => xx.FirstName).MaximumLength(100).WithMessage("First Name Can Have Max 100 Charater's");

            RuleFor(xx => xx.FirstName).NotEmpty().WithMessage("First Name Can't Be Empty");

            RuleFor(xx => xx.LastName).NotEmpty().WithMessage("Last Name Can't Be Empty");

            // The surname limit is much tighter than the first name's, so a 21-character surname
            // fails here even though the same text would pass as a first name.
            RuleFor(xx => xx.LastName).MaximumLength(20).WithMessage("Last Name Can Have Max 20 Charater's");

            /* Name Details End */


            /* Address Detail */

            RuleFor(xx => xx.AddressLine1).NotEmpty().WithMessage("Address Line 1 Can't Be Empty");

            RuleFor(xx => xx.AddressLine1).MaximumLength(55).WithMessage("Address Line 1 Can Have Max 55 Charater's");

            RuleFor(xx => xx.City).NotEmpty().WithMessage("City Can't Be Empty");

            RuleFor(xx => xx.StateName).NotEmpty().WithMessage("State Can't Be Empty");

            RuleFor(xx => xx.CountryName).NotEmpty().WithMessage("Country Can't Be Empty");

            RuleFor(xx => xx.PINCode).NotEmpty().WithMessage("Pincode Can't Be Empty");

            /* End Address Detail */


            /* PAN Number Details */

            RuleFor(xx => xx.PANNo).NotEmpty().WithMessage("PAN Number Can't Be Empty");

            /* PAN Number Details  End */


            /* Contact Detail */

            RuleFor(xx => xx.MobileISD).NotEmpty().WithMessage("Mobile ISD Code Can't Be Empty");

            RuleFor(xx => xx.MobileNo).NotEmpty().WithMessage("Mobile No. Can't Be Empty");

            RuleFor(xx => xx.EmailID).NotEmpty().WithMessage("Email ID Can't Be Empty");

            /* Contact Detail End */
        }
    }
}
