/*
 * Validates a KYCRecord40 with required-field checks on name, birth, identity and address data,
 * plus custom rules that tie fields to each other. Each custom rule sees the whole record and
 * files its failure under a named property through AddFailure, so callers see it like any field
 * error. All rules are evaluated and their failures collect in one result.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCICKYC;
using System;

namespace Dravonix.Models.MastersValidator.UCICKYCIndAndNonIndValidation
{
    public class Record40NewValidation : AbstractValidator<KYCRecord40>
    {
        public Record40NewValidation() 
        {
            RuleFor(xx => xx.Designation)
               .NotEmpty()
               .WithMessage("Designation Can't Be Empty");

            RuleFor(xx => xx.Prefix)
            .NotEmpty()
            .WithMessage("Prefix Can't Be Empty");

            RuleFor(xx => xx.FirstName)
            .NotEmpty()
            .WithMessage("First Name Can't Be Empty");

            RuleFor(xx => xx)
            .Custom((data, context) =>
            {
                // The outer test passes only when both parent names are empty, so a record with
                // either name set passes this rule.
                if (string.IsNullOrEmpty(data.FatherFirstName) && string.IsNullOrEmpty(data.MotherFirstName))
                {
                    // This check is always true inside the block, so a record with neither name
                    // gets just the father failure, and the return ends the rule there.
                    if (string.IsNullOrEmpty(data.FatherFirstName))
                    {
                        context.AddFailure("FatherFirstName", "Father First Name Can't Be Empty");
                        return;
                    }

                    if (string.IsNullOrEmpty(data.MotherFirstName))
                    {
                        context.AddFailure("MotherFirstName", "Mother First Name Can't Be Empty");
                    }

                }
            });

            RuleFor(xx => xx.DateOfBirth)
            .NotEmpty()
            .WithMessage("Date Of Birth Can't Be Empty");

            RuleFor(xx => xx.Gender)
            .NotEmpty()
            .WithMessage("Gender Can't Be Empty");

            RuleFor(xx => xx.PanNo)
            .NotEmpty()
            .WithMessage("PAN No. Can't Be Empty");

            RuleFor(xx => xx.AadharNo)
            .NotEmpty()
            .WithMessage("Aadhar No. Can't Be Empty");

            RuleFor(xx => xx.Address1)
            .NotEmpty()
            .WithMessage("Address 1 Can't Be Empty");

            RuleFor(xx => xx.City)
            .NotEmpty()
            .WithMessage("City Can't Be Empty");

            RuleFor(xx => xx)
            .Custom((data, context) =>
            {
                // District is required only when Country is exactly "IN" (case-sensitive). An
                // empty Country skips this check and is caught by the Country rule.
                if (!string.IsNullOrEmpty(data.Country) && data.Country.Equals("IN") && string.IsNullOrEmpty(data.District))
                {                    
                    context.AddFailure("District", "District Can't Be Empty if Country id India");
                }
                    
            });

            RuleFor(xx => xx.PINCode)
            .NotEmpty()
            .WithMessage("Pincode Can't Be Empty");

            RuleFor(xx => xx.StateCode)
            .NotEmpty()
            .WithMessage("State Code Can't Be Empty");

            RuleFor(xx => xx.Country)
            .NotEmpty()
            .WithMessage("Country Can't Be Empty");

            RuleFor(xx => xx)
            .Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Country) && data.Country.Equals("IN") && string.IsNullOrEmpty(data.District))
                {
                    context.AddFailure("District", "District Can't Be Empty if Country id India");
                }

            });

            RuleFor(xx => xx)
            .Custom((data, context) =>
            {
                // Phone and STD must be given together, as must Mobile and ISD. When exactly one
                // of a pair is set, the failure goes on the missing one, so STD "022" with no
                // PhoneNo flags PhoneNo. Both empty passes.
                if (string.IsNullOrEmpty(data.PhoneNo) && !string.IsNullOrEmpty(data.STD)) 
                {
                    context.AddFailure("PhoneNo", "Phone No Can't Be Empty if STD Code is Present");
                }

                if (!string.IsNullOrEmpty(data.PhoneNo) && string.IsNullOrEmpty(data.STD))
                {
                    context.AddFailure("STD", "STD Can't Be Empty if Phone No is Present");
                }

                if (string.IsNullOrEmpty(data.Mobile) && !string.IsNullOrEmpty(data.ISD))
                {
                    context.AddFailure("Mobile", "Mobile No Can't Be Empty if ISD is Present");
                }

                if (!string.IsNullOrEmpty(data.Mobile) && string.IsNullOrEmpty(data.ISD))
                {
                    context.AddFailure("ISD", "ISD Can't Be Empty if Mobile is Present");
                }

            });
        }
    }
}
