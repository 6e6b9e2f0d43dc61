/*
 * Validates one individual client's KYC detail record with FluentValidation. By default
 * FluentValidation runs every rule and reports every failure, not just the first. Most string
 * fields get a maximum-length rule that is skipped when the value is null or empty, often paired
 * with a separate NotEmpty rule for mandatory fields. Conditional requirements live in Custom
 * blocks on the whole object and depend on ConstitutionType. The value "01" makes the client-name,
 * parent-name, prefix, gender and marital-status fields mandatory and forbids DOC, while any other
 * non-empty value makes PlaceOFInCorp mandatory. Gender and MaritalStatus are also checked against
 * fixed code sets.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCICKYC;
using System;


namespace Dravonix.Models.MastersValidator.UCICKYCIndAndNonIndValidation
{
    /// <summary>
    /// Derives from AbstractValidator, so callers run it through Validate or ValidateAsync and read
    /// failures keyed by property name. The Custom blocks pass property names as plain strings, so
    /// renaming a model property means updating those strings by hand.
    /// </summary>
    public class UCICKYCIndividualClientDetailValidation : AbstractValidator<UCICKYCIndividualClientDetail>
    {
        /// <summary>
        /// Each RuleFor call registers one rule, and rules run in registration order. That order
        /// fixes the order of failures in the result, not which failures fire.
        /// </summary>
        public UCICKYCIndividualClientDetailValidation()
        {
            // When limits the length check to non-empty values. An empty ApplicationType therefore
            // yields only the NotEmpty message below, and "ABC" yields only the length message.
            // NotEmpty also fails a whitespace-only value such as "  ", which still passes the
            // 2-character limit.
            RuleFor(xx => xx.ApplicationType)
           .MaximumLength(2).WithMessage($"Application Type Can Have Max 2  Charater's").When(xx => !string.IsNullOrEmpty(xx.ApplicationType));
            RuleFor(xx => xx.ApplicationType)
                 .NotEmpty().WithMessage($"Application Type Can't Be Empty");


            RuleFor(xx => xx.BranchCode)
               .MaximumLength(10).WithMessage($"Branch Code Can Have Max 10 Charater's").When(xx => !string.IsNullOrEmpty(xx.BranchCode));
            RuleFor(xx => xx.BranchCode)
                 .NotEmpty().WithMessage($"Branch Code Can't Be Empty");

            RuleFor(xx => xx.ConstitutionType)
               .MaximumLength(2).WithMessage($"Constitution Type Can Have Max 2 Charater's").When(xx => !string.IsNullOrEmpty(xx.ConstitutionType));
            RuleFor(xx => xx.ConstitutionType)
                .NotEmpty().WithMessage($"Constitution Type Can't Be Empty");

            RuleFor(xx => xx.AccountType)
              .MaximumLength(2).WithMessage($"Account Type Can Have Max 2 Charater's").When(xx => !string.IsNullOrEmpty(xx.AccountType));
            RuleFor(xx => xx.AccountType)
                .NotEmpty().WithMessage($"Account Type Can't Be Empty");

            // No NotEmpty rule follows, so CKYCReferenceNo is optional; only values over 14
            // characters fail.
            RuleFor(xx => xx.CKYCReferenceNo)
              .MaximumLength(14).WithMessage($"CKYC Reference No Can Have Max 14 Charater's").When(xx => !string.IsNullOrEmpty(xx.CKYCReferenceNo));

            RuleFor(xx => xx.AccountPrefix)
             .MaximumLength(5).WithMessage($"Account Prefix Can Have Max 5 Charater's").When(xx => !string.IsNullOrEmpty(xx.AccountPrefix));

            // Custom on the whole object lets one field's failure depend on another field.
            // IsNullOrEmpty is tested first so Equals is never called on a null ConstitutionType.
            // The comparison is exact and ordinal, so "1" or " 01" does not count as "01". The
            // failure is filed under the name "AccountPrefix".
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ConstitutionType) && data.ConstitutionType.Equals("01") && string.IsNullOrEmpty(data.AccountPrefix))
                {
                    context.AddFailure("AccountPrefix", "Account Prefix Can't Be Empty if Constitution Type is 01");
                }
            }
               );

            RuleFor(xx => xx.ClientFirstName)
             .MaximumLength(50).WithMessage($"Client First Name Can Have Max 50 Charater's").When(xx => !string.IsNullOrEmpty(xx.ClientFirstName));

            RuleFor(xx => xx).Custom((data, context) =>
            {
                // Same "01" pattern as AccountPrefix. Unlike NotEmpty, IsNullOrEmpty lets a
                // whitespace-only first name through.
                if (!string.IsNullOrEmpty(data.ConstitutionType) && data.ConstitutionType.Equals("01") && string.IsNullOrEmpty(data.ClientFirstName))
                {
                    context.AddFailure("ClientFirstName", "Client First Name Can't Be Empty if Constitution Type is 01");
                }
            }
              );

            RuleFor(xx => xx.FatherSpouseType)
                  .MaximumLength(2).WithMessage($"Father Spouse Type Can Have Max 2 Charater's").When(xx => !string.IsNullOrEmpty(xx.FatherSpouseType));
            // FatherSpouseType, FatherPrefix and FatherFirstName are each checked in their own
            // block. Under constitution "01", missing all three adds three separate failures.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ConstitutionType) && data.ConstitutionType.Equals("01") && string.IsNullOrEmpty(data.FatherSpouseType))
                {
                    context.AddFailure("FatherSpouseType", "Father Spouse Type Can't Be Empty Constitution is 01");
                }
            }
               );

            RuleFor(xx => xx.FatherPrefix)
                 .MaximumLength(5).WithMessage($"FatherPrefix Can Have Max 5 Charater's").When(xx => !string.IsNullOrEmpty(xx.FatherPrefix));

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ConstitutionType) && data.ConstitutionType.Equals("01") && string.IsNullOrEmpty(data.FatherPrefix))
                {
                    context.AddFailure("FatherPrefix", "FatherPrefix Can't Be Empty Constitution is 01");
                }
            }
              );

            RuleFor(xx => xx.FatherFirstName)
               .MaximumLength(50).WithMessage($"Father First Name Can Have Max 50 Charater's").When(xx => !string.IsNullOrEmpty(xx.FatherFirstName));

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ConstitutionType) && data.ConstitutionType.Equals("01") && string.IsNullOrEmpty(data.FatherFirstName))
                {
                    context.AddFailure("FatherFirstName", "Father First Name Can't Be Empty Constitution is 01");
                }
            }
              );

            // Middle and last names of both parents have only length limits, even for constitution
            // "01". The same holds for the full FatherName and MotherName.
            RuleFor(xx => xx.FatherMiddleName)
               .MaximumLength(50).WithMessage($"Father Middle Name Can Have Max 50 Charater's").When(xx => !string.IsNullOrEmpty(xx.FatherMiddleName));

            RuleFor(xx => xx.FatherLastName)
              .MaximumLength(50).WithMessage($"Father Last Name Can Have Max 50 Charater's").When(xx => !string.IsNullOrEmpty(xx.FatherLastName));

            RuleFor(xx => xx.FatherName)
           .MaximumLength(150).WithMessage($"Father Name Can Have Max 150 Charater's").When(xx => !string.IsNullOrEmpty(xx.FatherName));

            RuleFor(xx => xx.MotherPrefix)
                .MaximumLength(5).WithMessage($"MotherPrefix Can Have Max 5 Charater's").When(xx => !string.IsNullOrEmpty(xx.MotherPrefix));

            // MotherPrefix and MotherFirstName follow the same conditional pattern as the father's
            // prefix and first name.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ConstitutionType) && data.ConstitutionType.Equals("01") && string.IsNullOrEmpty(data.MotherPrefix))
                {
                    context.AddFailure("MotherPrefix", "MotherPrefix Can't Be Empty Constitution is 01");
                }
            }
              );

            RuleFor(xx => xx.MotherFirstName)
                .MaximumLength(50).WithMessage($"Mother First Name Can Have Max 50 Charater's").When(xx => !string.IsNullOrEmpty(xx.MotherFirstName));

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ConstitutionType) && data.ConstitutionType.Equals("01") && string.IsNullOrEmpty(data.MotherFirstName))
                {
                    context.AddFailure("MotherFirstName", "Mother First Name Can't Be Empty Constitution is 01");
                }
            }
              );

            RuleFor(xx => xx.MotherMiddleName)
               .MaximumLength(50).WithMessage($"Mother Middle Name Can Have Max 50 Charater's").When(xx => !string.IsNullOrEmpty(xx.MotherMiddleName));

            RuleFor(xx => xx.MotherLastName)
                .MaximumLength(50).WithMessage($"Mother Last Name Can Have Max 50 Charater's").When(xx => !string.IsNullOrEmpty(xx.MotherLastName));

            RuleFor(xx => xx.MotherName)
               .MaximumLength(150).WithMessage($"Mother Name Can Have Max 150 Charater's").When(xx => !string.IsNullOrEmpty(xx.MotherName));

            RuleFor(xx => xx.Gender)
               .MaximumLength(1).WithMessage($"Gender Can Have Max 1 Charater's").When(xx => !string.IsNullOrEmpty(xx.Gender));

            // Two independent checks. The first requires Gender when the constitution is "01". The
            // second applies whatever the constitution: only the exact uppercase codes "M", "F"
            // and "T" pass, so "m" is rejected. A value like "MF" fails both the 1-character rule
            // above and this code check.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ConstitutionType) && data.ConstitutionType.Equals("01") && string.IsNullOrEmpty(data.Gender))
                {
                    context.AddFailure("Gender", "Gender Can't Have Value if Constitution Type is 01");
                }
                if (!string.IsNullOrEmpty(data.Gender))
                {
                    if (!data.Gender.Equals("M") && !data.Gender.Equals("F") && !data.Gender.Equals("T"))
                    {
                        context.AddFailure("Gender", "Gender Have Wrong Value");
                    }
                }
            }
               );

            RuleFor(xx => xx.MaritalStatus)
             .MaximumLength(2).WithMessage($"Marital Status Can Have Max 2 Charater's").When(xx => !string.IsNullOrEmpty(xx.MaritalStatus));

            // Allowed codes are "01", "02" and "03". "04" passes the 2-character limit but fails
            // here, and "001" fails both. An empty status fails only under constitution "01", and
            // then the code check is skipped, so one failure is reported. With constitution "01"
            // and every conditional field empty, the blocks from AccountPrefix through this one
            // add nine failures.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ConstitutionType) && data.ConstitutionType.Equals("01") && string.IsNullOrEmpty(data.MaritalStatus))
                {
                    context.AddFailure("MaritalStatus", "Marital Status Can't Have Value if Constitution Type is 01");
                }
                if (!string.IsNullOrEmpty(data.MaritalStatus))
                {
                    if (!data.MaritalStatus.Equals("01") && !data.MaritalStatus.Equals("02") && !data.MaritalStatus.Equals("03"))
                    {
                        context.AddFailure("MaritalStatus", "Marital Status Have Wrong Value");
                    }
                }
            }
             );

            RuleFor(xx => xx.Nationality)
              .MaximumLength(2).WithMessage($"Nationality Can Have Max 2 Charater's").When(xx => !string.IsNullOrEmpty(xx.Nationality));

            RuleFor(xx => xx.Nationality)
               .NotEmpty().WithMessage($"Nationality Can't Be Empty");

            RuleFor(xx => xx.Occupation)
           .MaximumLength(4).WithMessage($"Occupation Can Have Max 4 Charater's").When(xx => !string.IsNullOrEmpty(xx.Occupation));

            RuleFor(xx => xx.Occupation)
                .NotEmpty().WithMessage($"Occupation Can't Be Empty");

            // NotEmpty fails on null, on an empty or whitespace string, and on a value type's
            // default value. So DOB must be set for every constitution, whatever its type.
            RuleFor(xx => xx.DOB)
                .NotEmpty().WithMessage($"DOB Can't Be Empty");
            // The inverse condition: a non-empty ConstitutionType other than "01" requires
            // PlaceOFInCorp, and an empty ConstitutionType skips the check. For example,
            // constitution "02" with no place adds one failure under PlaceOFInCorp, while
            // constitution "01" never does.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ConstitutionType) && !data.ConstitutionType.Equals("01") && string.IsNullOrEmpty(data.PlaceOFInCorp))
                {
                    context.AddFailure("PlaceOFInCorp", "Place OF InCorp Can't Have Value if Constitution Type is 01");
                }
            }
              );

            RuleFor(xx => xx.PlaceOFInCorp)
                 .MaximumLength(50).WithMessage($"Place OF InCorp Can Have Max 50 Charater's").When(xx => !string.IsNullOrEmpty(xx.PlaceOFInCorp));

            // For constitution "01", any DOC value fails. For any other or an empty
            // constitution, DOC is not checked here. HasValue means DOC is a nullable type.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ConstitutionType))
                {
                    if (data.ConstitutionType.Equals("01"))
                    {
                        if (data.DOC.HasValue)
                        {
                            context.AddFailure("DOC", "DOC Can't Have Value if Constitution Type is 01");
                        }
                    }

                }
            }
              );

            RuleFor(xx => xx.ResidentialStatus)
              .MaximumLength(2).WithMessage($"Residential Status Can Have Max 2 Charater's").When(xx => !string.IsNullOrEmpty(xx.ResidentialStatus));

            // The failure is still keyed to the ResidentialStatus property, whatever its message
            // text says.
            RuleFor(xx => xx.ResidentialStatus)
                  .NotEmpty().WithMessage($"Status Individual Can't Be Empty");

            RuleFor(xx => xx.TaxJurisdiction)
               .MaximumLength(2).WithMessage($"Tax Jurisdiction Can Have Max 2  Charater's").When(xx => !string.IsNullOrEmpty(xx.TaxJurisdiction));

            // This is required through a Custom block rather than NotEmpty. A whitespace-only
            // TaxJurisdiction such as " " therefore passes here, while the length rule above still
            // caps it at 2 characters.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (string.IsNullOrEmpty(data.TaxJurisdiction))
                {
                    context.AddFailure("TaxJurisdiction", "Tax Jurisdiction Can't Be Empty");
                }
            }
              );

            // JurisdictionCountry and TaxIdentificationNo have only length limits and may be left
            // empty.
            RuleFor(xx => xx.JurisdictionCountry)
             .MaximumLength(2).WithMessage($"Jurisdiction Country Can Have Max 2  Charater's").When(xx => !string.IsNullOrEmpty(xx.JurisdictionCountry));


            RuleFor(xx => xx.TaxIdentificationNo)
         .MaximumLength(20).WithMessage($"TaxIdentification No Can Have Max 20  Charater's").When(xx => !string.IsNullOrEmpty(xx.TaxIdentificationNo));

            RuleFor(xx => xx.Nationality)
              .MaximumLength(2).WithMessage($"Nationality Can Have Max 2 Charater's").When(xx => !string.IsNullOrEmpty(xx.Nationality));

            RuleFor(xx => xx.Nationality)
               .NotEmpty().WithMessage($"Nationality Can't Be Empty");

            RuleFor(xx => xx.Occupation)
           .MaximumLength(4).WithMessage($"Occupation Can Have Max 4 Charater's").When(xx => !string.IsNullOrEmpty(xx.Occupation));

            RuleFor(xx => xx.Occupation)
                .NotEmpty().WithMessage($"Occupation Can't Be Empty");

            // The contact fields from here through Remark are optional, and each is limited only
            // in length. A 10-character mobile number passes and 11 characters fail; no digit or
            // format check is made.
            RuleFor(xx => xx.OfficeSTD)
         .MaximumLength(4).WithMessage($"Office ISD Can Have Max 4 Charater's").When(xx => !string.IsNullOrEmpty(xx.OfficeSTD));

            RuleFor(xx => xx.OfficePhoneNo)
                .MaximumLength(10).WithMessage($"Office ISD Can Have Max 10 Charater's").When(xx => !string.IsNullOrEmpty(xx.OfficePhoneNo));


            RuleFor(xx => xx.ResidenceSTD)
              .MaximumLength(4).WithMessage($"Residence STD Can Have Max 4 Charater's").When(xx => !string.IsNullOrEmpty(xx.ResidenceSTD));

            RuleFor(xx => xx.ResidencePhoneNo)
                .MaximumLength(10).WithMessage($"Residence Phone No Can Have Max 10 Charater's").When(xx => !string.IsNullOrEmpty(xx.ResidencePhoneNo));

            RuleFor(xx => xx.MobileISD)
           .MaximumLength(3).WithMessage($"Mobile ISD Can Have Max 3 Charater's").When(xx => !string.IsNullOrEmpty(xx.MobileISD));

            RuleFor(xx => xx.MobileNo)
                .MaximumLength(10).WithMessage($"Mobile Can Have Max 10 Charater's").When(xx => !string.IsNullOrEmpty(xx.MobileNo));

            RuleFor(xx => xx.FaxSTD)
           .MaximumLength(4).WithMessage($"Fax Can Have Max 4 Charater's").When(xx => !string.IsNullOrEmpty(xx.FaxSTD));

            RuleFor(xx => xx.FaxPhoneNo)
                .MaximumLength(10).WithMessage($"Fax Can Have Max 10 Charater's").When(xx => !string.IsNullOrEmpty(xx.FaxPhoneNo));

            RuleFor(xx => xx.Email)
           .MaximumLength(100).WithMessage($"Email ID Can Have Max 100 Charater's").When(xx => !string.IsNullOrEmpty(xx.Email));

            RuleFor(xx => xx.Remark)
                .MaximumLength(300).WithMessage($"Remark Can Have Max 300 Charater's").When(xx => !string.IsNullOrEmpty(xx.Remark));

            // The declaration and in-person verification fields below are mandatory for every
            // client, regardless of constitution. Each pairs NotEmpty with a length limit that
            // only runs on non-empty values, so an empty field reports a single failure.
            RuleFor(xx => xx.DateOfDeclaration)
                .NotEmpty().WithMessage($"Date Of Declaration Can't Be Empty");

            RuleFor(xx => xx.PlaceOfDeclaration)
                .NotEmpty().WithMessage($"Place Of Declaration Can't Be Empyy");

            RuleFor(xx => xx.PlaceOfDeclaration)
                .MaximumLength(50).WithMessage($"Place Of Declaration Can Have Max 50 Charater's").When(xx => !string.IsNullOrEmpty(xx.PlaceOfDeclaration));

            RuleFor(xx => xx.KYCVarificationDate)
                .NotEmpty().WithMessage($"KYC Varification Date Can't Be Empty");

            RuleFor(xx => xx.TypeOfDocument)
                .NotEmpty().WithMessage($"Type Of Document Can't Be Empty");

            RuleFor(xx => xx.TypeOfDocument)
               .MaximumLength(2).WithMessage($"Type Of Document Can Have Max 2 Charater's").When(xx => !string.IsNullOrEmpty(xx.TypeOfDocument));

            RuleFor(xx => xx.IPVName)
                .NotEmpty().WithMessage($"KYC Varification Name Can't Be Empty");

            RuleFor(xx => xx.IPVName)
               .MaximumLength(150).WithMessage($"KYC Varification Name Can Have Max 150 Charater's").When(xx => !string.IsNullOrEmpty(xx.IPVName));

            RuleFor(xx => xx.KYCVarificationBranch)
                .NotEmpty().WithMessage($"KYC Varification Branch Can't Be Empty");

            RuleFor(xx => xx.KYCVarificationBranch)
               .MaximumLength(50).WithMessage($"KYC Varification Branch Can Have Max 50 Charater's").When(xx => !string.IsNullOrEmpty(xx.KYCVarificationBranch));

            RuleFor(xx => xx.IPVDesignation)
                .NotEmpty().WithMessage($"KYC Varification Designation Can't Be Empty");

            RuleFor(xx => xx.IPVDesignation)
               .MaximumLength(50).WithMessage($"KYC Varification Designation Can Have Max 50 Charater's").When(xx => !string.IsNullOrEmpty(xx.IPVDesignation));

            RuleFor(xx => xx.IPVCode)
                .NotEmpty().WithMessage($"KYC EMP Code Can't Be Empyy");

            RuleFor(xx => xx.IPVCode)
               .MaximumLength(50).WithMessage($"KYC EMP Code Can Have Max 50 Charater's").When(xx => !string.IsNullOrEmpty(xx.IPVCode));

            RuleFor(xx => xx.IPVOrganization)
                .NotEmpty().WithMessage($"Organisation Name Can't Be Empty");

            RuleFor(xx => xx.IPVOrganization)
               .MaximumLength(150).WithMessage($"Organisation Name Can Have Max 150 Charater's").When(xx => !string.IsNullOrEmpty(xx.IPVOrganization));

            // An empty organisation code gives only the NotEmpty failure, while "1234567" gives
            // only the 6-character length failure.
            RuleFor(xx => xx.IPVOrganizationCode)
                .NotEmpty().WithMessage($"Organisation Code Can't Be Empty");

            RuleFor(xx => xx.IPVOrganizationCode)
               .MaximumLength(6).WithMessage($"Organisation Code Can Have Max 6 Charater's").When(xx => !string.IsNullOrEmpty(xx.IPVOrganizationCode));

            // ClientCode has no NotEmpty rule, so it may be empty; only values over 10 characters
            // fail.
            RuleFor(xx => xx.ClientCode)
              .MaximumLength(10).WithMessage($"Client Code Can Have Max 10 Charater's").When(xx => !string.IsNullOrEmpty(xx.ClientCode));
        }
    }
}
