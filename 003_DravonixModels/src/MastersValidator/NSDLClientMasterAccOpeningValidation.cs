/*
 * Checks an NSDL account-opening KYC record before it is accepted. Fixed NotEmpty rules cover the
 * code, name, PAN and classification fields. One whole-object rule adds a date-of-birth
 * requirement that depends on PANFourthChar. FluentValidation runs every rule and collects all
 * failures, so one record can report several messages at once.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using Dravonix.Utility;
using System;

namespace Dravonix.Models.MastersValidator
{
    public class NSDLClientMasterAccOpeningValidation : AbstractValidator<NSDLClientKYCMasterAO>
    {
        public NSDLClientMasterAccOpeningValidation()
        {
            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty");
            RuleFor(xx => xx.ClientName).NotEmpty().WithMessage("Client Name Can't Empty");
            RuleFor(xx => xx.PanNo).NotEmpty().WithMessage("PAN No Can't Empty");

            RuleFor(xx => xx.Type).NotEmpty().WithMessage("Type Can't Be Empty");
            RuleFor(xx => xx.SubType).NotEmpty().WithMessage("Sub Type Can't Empty");

            RuleFor(xx => xx.ShortName).NotEmpty().WithMessage("Short Name Can't Be Empty");
            RuleFor(xx => xx.ClientStatus).NotEmpty().WithMessage("Status Can't Empty");
            RuleFor(xx => xx.Category).NotEmpty().WithMessage("Category Can't Be Empty");

            // The comparison with "P" is ordinal and case-sensitive, so a lowercase "p" skips the
            // check. The failure is recorded under the "Dob" property name so callers can map it
            // to that field.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (Util.IsNullOrEmpty(data.PANFourthChar) == false)
                {
                    if (data.PANFourthChar.Equals("P"))
                    {
                        if (data.Dob.HasValue==false)
                        {
                            context.AddFailure("Dob", "Date Of Birth Can't Be Empty, In Case Of Individual Client");
                        }
                    }
                   
                }
            });

        }
    }
}
