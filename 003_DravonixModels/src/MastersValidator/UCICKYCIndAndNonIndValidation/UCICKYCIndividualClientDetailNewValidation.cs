/*
 * Checks an individual client's CKYC detail record with FluentValidation and reports a named
 * failure for each field that is missing or too long, collecting them all rather than stopping at
 * the first. Simple rules on single fields are mixed with Custom rules on the whole record. Those
 * Custom rules read ConstitutionType to decide which other fields must be filled, so one value
 * changes what the rest of the record must contain. Every rule is registered once in the
 * constructor and runs in declaration order on each Validate call.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCICKYC;
using System;

namespace Dravonix.Models.MastersValidator.UCICKYCIndAndNonIndValidation
{
    /// <summary>
    /// Holds no state of its own, so one instance can check any number of records.
    /// </summary>
    public class UCICKYCIndividualClientDetailNewValidation : AbstractValidator<UCICKYCIndividualClientDetail>
    {
        /// <summary>
        /// Most length rules carry a When guard on null or empty, so an empty value is reported
        /// only by its NotEmpty rule, if the field has one, and never twice.
        /// </summary>
        public UCICKYCIndividualClientDetailNewValidation()
        {

            // For an empty ApplicationType the guard skips this rule and only the NotEmpty rule
            // below fails. For a value such as "ABC" only this rule fails.
            RuleFor(xx => xx.ApplicationType).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.ApplicationType)).WithMessage("Application Type Can Have Max 2  Charater's");
            // NotEmpty also rejects whitespace-only strings, which the string.IsNullOrEmpty guards
            // elsewhere treat as filled.
            RuleFor(xx => xx.ApplicationType).NotEmpty().WithMessage("Application Type Can't Be Empty");
            RuleFor(xx => xx.BranchCode).NotEmpty().WithMessage("Branch Code Can't Be Empty");
            RuleFor(xx => xx.ConstitutionType).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.ConstitutionType)).WithMessage("Constitution Type Can Have Max 2 Charater's");
            RuleFor(xx => xx.CKYCCategory).NotEmpty().WithMessage("CKYC Category Can't Be Empty");

            // A Custom rule on the whole record names its failure explicitly through AddFailure,
            // so callers still see it under BranchCode.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // The length is measured after trimming, so padding does not count. "ABCDEFGHIJ  "
                // trims to 10 characters and passes, while " ABCDEFGHIJK" trims to 11 and fails. A
                // whitespace-only value trims to empty and is skipped here, but the NotEmpty rule
                // on BranchCode still reports it.
                if (data.BranchCode != null && ! String.IsNullOrEmpty(data.BranchCode.Trim()) && data.BranchCode.Trim().Length > 10 )
                {
                    context.AddFailure("BranchCode", "Branch Code Can Have Max 10 Charater's");
                }
            });

            RuleFor(xx => xx).Custom((data, context) =>
            {
                // Equals is an exact, case-sensitive comparison, so only "R" triggers this rule
                // and "r" does not. A ConstitutionTypeOthers of a single space counts as filled
                // under IsNullOrEmpty.
                if (!String.IsNullOrEmpty(data.ConstitutionType) && data.ConstitutionType.Equals("R") && String.IsNullOrEmpty(data.ConstitutionTypeOthers))
                {
                    context.AddFailure("ConstitutionTypeOthers", "Constitution Type Others Can't Be Empty if Constitution Type is R");
                }
            });

            RuleFor(xx => xx.AccountType).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.AccountType)).WithMessage("Account Type Can Have Max 2 Charater's");
            RuleFor(xx => xx.AccountType).NotEmpty().WithMessage("Account Type Can't Be Empty");

            // A 15-character reference fails, and an absent one passes, because this field has no
            // NotEmpty rule.
            RuleFor(xx => xx.CKYCReferenceNo).MaximumLength(14).When(xx => !string.IsNullOrEmpty(xx.CKYCReferenceNo)).WithMessage("CKYC Reference No Can Have Max 14 Charater's");
            RuleFor(xx => xx.AccountPrefix).MaximumLength(5).When(xx => !string.IsNullOrEmpty(xx.AccountPrefix)).WithMessage("Account Prefix Can Have Max 5 Charater's");

            // This check and the similar ones that follow apply only when ConstitutionType is
            // exactly "01". They require AccountPrefix, ClientFirstName, FatherSpouseType,
            // FatherPrefix, FatherFirstName and Gender. An empty ConstitutionType triggers none of
            // them, and "1" or " 01" does not match either.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.ConstitutionType) && data.ConstitutionType.Equals("01") && String.IsNullOrEmpty(data.AccountPrefix))
                {
                    context.AddFailure("AccountPrefix", "Account Prefix Can't Be Empty if Constitution Type is 01");
                }
            });

            // The length limit and the "01" requirement are separate rules, so a 60-character
            // first name on a "01" record gets only the length failure, since the field is not
            // empty.
            RuleFor(xx => xx.ClientFirstName).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.ClientFirstName)).WithMessage("Client First Name Can Have Max 50 Charater's");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.ConstitutionType) && data.ConstitutionType.Equals("01") && String.IsNullOrEmpty(data.ClientFirstName))
                {
                    context.AddFailure("ClientFirstName", "Client First Name Can't Be Empty if Constitution Type is 01");
                }
            });

            RuleFor(xx => xx.FatherSpouseType).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.FatherSpouseType)).WithMessage("Father Spouse Type Can Have Max 2 Charater's");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.ConstitutionType) && data.ConstitutionType.Equals("01") && String.IsNullOrEmpty(data.FatherSpouseType))
                {
                    context.AddFailure("FatherSpouseType", "Father Spouse Type Can't Be Empty Constitution is 01");
                }
            });

            // FatherMiddleName and FatherLastName below are never required. FatherName is capped
            // at 150 characters, separately from the 50-character parts.
            RuleFor(xx => xx.FatherPrefix).MaximumLength(5).When(xx => !string.IsNullOrEmpty(xx.FatherPrefix)).WithMessage("FatherPrefix Can Have Max 5 Charater's");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.ConstitutionType) && data.ConstitutionType.Equals("01") && String.IsNullOrEmpty(data.FatherPrefix))
                {
                    context.AddFailure("FatherPrefix", "FatherPrefix Can't Be Empty Constitution is 01");
                }
            });

            RuleFor(xx => xx.FatherFirstName).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.FatherFirstName)).WithMessage("Father First Name Can Have Max 50 Charater's");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.ConstitutionType) && data.ConstitutionType.Equals("01") && String.IsNullOrEmpty(data.FatherFirstName))
                {
                    context.AddFailure("FatherFirstName", "Father First Name Can't Be Empty Constitution is 01");
                }
            });

            RuleFor(xx => xx.FatherMiddleName).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.FatherMiddleName)).WithMessage("Father Middle Name Can Have Max 50 Charater's");
            RuleFor(xx => xx.FatherLastName).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.FatherLastName)).WithMessage("Father Last Name Can Have Max 50 Charater's");
            RuleFor(xx => xx.FatherName).MaximumLength(150).When(xx => !string.IsNullOrEmpty(xx.FatherName)).WithMessage("Father Name Can Have Max 150 Charater's");

            // None of the mother fields are required under any ConstitutionType. They are only
            // capped when a value is present.
            RuleFor(xx => xx.MotherPrefix).MaximumLength(5).When(xx => !string.IsNullOrEmpty(xx.MotherPrefix)).WithMessage("MotherPrefix Can Have Max 5 Charater's");
            RuleFor(xx => xx.MotherFirstName).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.MotherFirstName)).WithMessage("Mother First Name Can Have Max 50 Charater's");
            RuleFor(xx => xx.MotherMiddleName).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.MotherMiddleName)).WithMessage("Mother Middle Name Can Have Max 50 Charater's");
            RuleFor(xx => xx.MotherLastName).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.MotherLastName)).WithMessage("Mother Last Name Can Have Max 50 Charater's");
            RuleFor(xx => xx.MotherName).MaximumLength(150).When(xx => !string.IsNullOrEmpty(xx.MotherName)).WithMessage("Mother Name Can Have Max 150 Charater's");
            RuleFor(xx => xx.Gender).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.Gender)).WithMessage("Gender Can Have Max 1 Charater's");

            // With ConstitutionType "01" and Gender null or "", a failure is added under Gender
            // with the text shown. The length rule above separately rejects "MF".
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.ConstitutionType) && data.ConstitutionType.Equals("01") && String.IsNullOrEmpty(data.Gender))
                {
                    context.AddFailure("Gender", "Gender Can't Have Value if Constitution Type is 01");
                }
            });

            // DOB and DateOfDeclaration use NotEmpty, which for a value type fails on that type's
            // default value as well as on null.
            RuleFor(xx => xx.DOB).NotEmpty().WithMessage("DOB Can't Be Empty");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // This rule applies when ConstitutionType is present but not "01". For example,
                // with "R" and an empty PlaceOFInCorp, a failure is added. With "01", or with
                // ConstitutionType empty, the field is never checked.
                if (!String.IsNullOrEmpty(data.ConstitutionType) && !data.ConstitutionType.Equals("01") && String.IsNullOrEmpty(data.PlaceOFInCorp))
                {
                    context.AddFailure("PlaceOFInCorp", "Place OF InCorp Can't Have Value if Constitution Type is 01");
                }
            });
            RuleFor(xx => xx.PAN).NotEmpty().WithMessage("PAN No. Can't Be Empty");
            // OfficeSTD allows 4 characters and OfficePhoneNo allows 10. Each is reported under
            // its own property, whatever its message text says.
            RuleFor(xx => xx.OfficeSTD).MaximumLength(4).When(xx => !string.IsNullOrEmpty(xx.OfficeSTD)).WithMessage("Office ISD Can Have Max 4 Charater's");
            RuleFor(xx => xx.OfficePhoneNo).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.OfficePhoneNo)).WithMessage("Office ISD Can Have Max 10 Charater's");
            RuleFor(xx => xx.ResidenceSTD).MaximumLength(4).When(xx => !string.IsNullOrEmpty(xx.ResidenceSTD)).WithMessage("Residence STD Can Have Max 4 Charater's");
            RuleFor(xx => xx.ResidencePhoneNo).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.ResidencePhoneNo)).WithMessage("Residence Phone No Can Have Max 10 Charater's");
            // MobileISD allows 3 characters and MobileNo allows 10. Both are optional, so a
            // missing mobile number passes.
            RuleFor(xx => xx.MobileISD).MaximumLength(3).When(xx => !string.IsNullOrEmpty(xx.MobileISD)).WithMessage("Mobile ISD Can Have Max 3 Charater's");
            RuleFor(xx => xx.MobileNo).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.MobileNo)).WithMessage("Mobile Can Have Max 10 Charater's");
            RuleFor(xx => xx.Email).MaximumLength(100).When(xx => !string.IsNullOrEmpty(xx.Email)).WithMessage("Email ID Can Have Max 100 Charater's");
            RuleFor(xx => xx.Remark).MaximumLength(300).When(xx => !string.IsNullOrEmpty(xx.Remark)).WithMessage("Remark Can Have Max 300 Charater's");
            RuleFor(xx => xx.DateOfDeclaration).NotEmpty().WithMessage("Date Of Declaration Can't Be Empty");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // This uses the same non-"01" condition as PlaceOFInCorp. With "01" or an empty
                // ConstitutionType, PlaceOfDeclaration may be missing, yet it is still capped at
                // 50 characters by the rule below.
                if (!String.IsNullOrEmpty(data.ConstitutionType) && !data.ConstitutionType.Equals("01") && String.IsNullOrEmpty(data.PlaceOfDeclaration))
                {
                    context.AddFailure("PlaceOfDeclaration", "Place Of Declaration Can't Be Empty");
                }
            });

            RuleFor(xx => xx.PlaceOfDeclaration).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.PlaceOfDeclaration)).WithMessage("Place Of Declaration Can Have Max 50 Charater's");
            // From here on, every KYC verification field has both a NotEmpty rule and a length
            // cap. A value can fail only one of the two: an empty value is skipped by the length
            // guard, and an over-long value is not empty.
            RuleFor(xx => xx.KYCVarificationDate).NotEmpty().WithMessage("KYC Varification Date Can't Be Empty");
            RuleFor(xx => xx.TypeOfDocument).NotEmpty().WithMessage("Type Of Document Can't Be Empty");
            RuleFor(xx => xx.TypeOfDocument).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.TypeOfDocument)).WithMessage("Type Of Document Can Have Max 2 Charater's");
            RuleFor(xx => xx.KYCVarificationBranch).NotEmpty().WithMessage("KYC Varification Branch Can't Be Empty");
            RuleFor(xx => xx.KYCVarificationBranch).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.KYCVarificationBranch)).WithMessage("KYC Varification Branch Can Have Max 50 Charater's");
            RuleFor(xx => xx.IPVDesignation).NotEmpty().WithMessage("KYC Varification Designation Can't Be Empty");
            RuleFor(xx => xx.IPVDesignation).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.IPVDesignation)).WithMessage("KYC Varification Designation Can Have Max 50 Charater's");
            RuleFor(xx => xx.IPVCode).NotEmpty().WithMessage("KYC EMP Code Can't Be Empyy");
            RuleFor(xx => xx.IPVCode).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.IPVCode)).WithMessage("KYC EMP Code Can Have Max 50 Charater's");

            RuleFor(xx => xx.IPVOrganization).NotEmpty().WithMessage("Organisation Name Can't Be Empty");
            RuleFor(xx => xx.IPVOrganization).MaximumLength(150).When(xx => !string.IsNullOrEmpty(xx.IPVOrganization)).WithMessage("Organisation Name Can Have Max 150 Charater's");

            RuleFor(xx => xx.IPVOrganizationCode).NotEmpty().WithMessage("Organisation Code Can't Be Empty");
            // The organization code is capped at 7 characters, so "ABCDEFGH" fails while "ABCDEFG"
            // passes.
            RuleFor(xx => xx.IPVOrganizationCode).MaximumLength(7).When(xx => !string.IsNullOrEmpty(xx.IPVOrganizationCode)).WithMessage("Organisation Code Can Have Max 7 Charater's");

            // ClientCode is optional and only its length is checked. With the 10-character limit,
            // an 11-character code fails.
            RuleFor(xx => xx.ClientCode).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.ClientCode)).WithMessage("Client Code Can Have Max 10 Charater's");

        }
    }
}
