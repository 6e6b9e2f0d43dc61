/*
 * Declares the FluentValidation rules for an individual client detail record, all registered in
 * one constructor. Most fields get a length cap that runs only on non-empty values, and required
 * fields also get a separate NotEmpty rule, so each field usually reports the one failure that
 * fits. Cross-field dependencies are checked in Custom blocks over the whole record, which add
 * failures under explicit property names: PAN exemption, KYC mode against IPV data, the
 * nationality and occupation code "99", and income range against net worth. The rules keep no
 * state between calls, and each Validate call runs them against the record passed in.
 */
using System;
using Dravonix.Models.Masters.UCICVLNDML;
using FluentValidation;
using FluentValidation.Validators;

namespace Dravonix.Models.MastersValidator.UCICVLNDMLIndAndNonIndValidation
{
    /// <summary>
    /// Validator for UCICVLNDMLIndividualClientDetail. No cascade mode is set here, so a caller
    /// gets every failing rule in the result rather than only the first.
    /// </summary>
    public class UCICVLNDMLIndividualClientDetailValidation : AbstractValidator<UCICVLNDMLIndividualClientDetail>
    {
        /// <summary>
        /// Every rule is registered here, once per validator instance, and the order of the RuleFor
        /// calls sets the order of messages in the result.
        /// </summary>
        public UCICVLNDMLIndividualClientDetailValidation()
        {
            #region ClientCode, UpdateFlag, EntityType, PAN, ApplicationNo
            // The length check is skipped for null or empty values, so an empty ClientCode yields
            // only the NotEmpty message below, while a 21-character code yields only this one.
            RuleFor(xx => xx.ClientCode).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.ClientCode)).WithMessage("Client Code Can Have Max 20 Charater's");
            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty");
            RuleFor(xx => xx.UpdateFlag).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.UpdateFlag)).WithMessage("Update Flag Can Have Max 2 Charater's");
            RuleFor(xx => xx.UpdateFlag).NotEmpty().WithMessage("Update Flag Can't Be Empty");
            // NotEmpty also rejects whitespace, but the length guard below skips only null or
            // empty values. A value of three spaces therefore fails both this rule and the
            // 1-character limit.
            RuleFor(xx => xx.EntiryType).NotEmpty().WithMessage("Entity Type Can't Be Empty");
            RuleFor(xx => xx.EntiryType).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.EntiryType)).WithMessage("Entiry Type Can Have Max 1 Charater's");
            RuleFor(xx => xx.ApplicationNo).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.ApplicationNo)).WithMessage("Application No Can Have Max 20 Charater's");
            // No length check applies here. NotEmpty fails on null and also on the type's default
            // value, so an unset date is rejected too.
            RuleFor(xx => xx.ApplicationDate).NotEmpty().WithMessage("Application Date Can't Be Empty");
            RuleFor(xx => xx.PAN).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.PAN)).WithMessage("PAN Can Have Max 20 Charater's");
            RuleFor(xx => xx.PAN).NotEmpty().WithMessage("PAN Can't Be Empty");
            RuleFor(xx => xx.PANFlag).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.PANFlag)).WithMessage("PAN Flag Can Have Max 1 Charater's");
            RuleFor(xx => xx.PANFlag).NotEmpty().WithMessage("PAN Flag Can't Be Empty");
            RuleFor(xx => xx.PANExempt).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.PANExempt)).WithMessage("PAN Exempt Can Have Max 1 Charater's");
            RuleFor(xx => xx.PANExempt).NotEmpty().WithMessage("PAN Exempt Flag Can't Be Empty");
            RuleFor(xx => xx.ExemptionCategory).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.ExemptionCategory)).WithMessage("Exemption Category Can Have Max 2 Charater's");
            // The rule runs over the whole record so it can read two fields, and it attaches its
            // failure to ExemptionCategory by name.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // The comparison is case-sensitive and tests only for null. PANExempt "Y" with
                // ExemptionCategory "" passes, and "y" skips the check entirely.
                if (!string.IsNullOrEmpty(data.PANExempt) && data.PANExempt.Equals("Y") && data.ExemptionCategory == null)
                {
                    context.AddFailure("ExemptionCategory", "Exemption Category is Mendatory if the PAN Exempt is Y");
                }
            });
            #endregion
            #region KYCMode,IPV,IPVDate
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // The IPV checks apply only when KYCMode is present and not "5". A null or empty
                // KYCMode, or "5", leaves IPV and IPVDate unchecked, with no length limit on IPV.
                if (!string.IsNullOrEmpty(data.KYCMode) && !data.KYCMode.Equals("5"))
                {
                    // IPV gets either the empty failure or the length failure, never both, so "AB"
                    // yields only the length message.
                    if (string.IsNullOrEmpty(data.IPV))
                    {
                        context.AddFailure("IPV", "IPV Can't Be Empty if KYC Mode is Other Than Digiloker");
                    }
                    else if (data.IPV.Length > 1)
                    {
                        context.AddFailure("IPV", "IPV Can Have Max  1 Charater");
                    }
                    // This is checked independently of IPV, so a missing IPV and a missing IPVDate
                    // produce two failures. Unlike NetWorthDate, no future-date check applies.
                    if (!data.IPVDate.HasValue)
                    {
                        context.AddFailure("IPVDate", "IPV Date Can't Be Empty");
                    }
                }
            });
            #endregion
            #region IDProof
            RuleFor(xx => xx.IDProof).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.IDProof)).WithMessage("ID Proof Can Have Max 2 Charater's");
            RuleFor(xx => xx.IDProof).NotEmpty().WithMessage("Proof Can't Be Empty");
            #endregion

            #region ClientName, IPVName, IPVDesignation, IPVOrganisation, FatherName, Gender, MaritalStatus, DOB, UID
            RuleFor(xx => xx.ClientName).MaximumLength(45).When(xx => !string.IsNullOrEmpty(xx.ClientName)).WithMessage("Name Can Have Max 45 Charater's");
            RuleFor(xx => xx.ClientName).NotEmpty().WithMessage("Name Can't Be Empty");
            // The IPV person fields (name, designation, organisation) only have length limits and
            // stay optional, even when the KYC mode makes IPV itself required.
            RuleFor(xx => xx.IPVName).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.IPVName)).WithMessage("IPV Person Name Can Have Max 30 Charater's");
            RuleFor(xx => xx.IPVDesignation).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.IPVDesignation)).WithMessage("IPV Degisnation Can Have Max 20 Charater's");
            RuleFor(xx => xx.IPVOrganisation).MaximumLength(70).When(xx => !string.IsNullOrEmpty(xx.IPVOrganisation)).WithMessage("IPV Organization Can Have Max 70 Charater's");
            RuleFor(xx => xx.FatherName).MaximumLength(45).When(xx => !string.IsNullOrEmpty(xx.FatherName)).WithMessage("Father Name Can Have Max 45 Charater's");
            RuleFor(xx => xx.FatherName).NotEmpty().WithMessage("Father Name Can't Be Empty");
            RuleFor(xx => xx.Gender).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.Gender)).WithMessage("Gender Can Have Max 1 Charater's");
            RuleFor(xx => xx.Gender).NotEmpty().WithMessage("Gender Can't Be Empty");
            RuleFor(xx => xx.MaritalStatus).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.MaritalStatus)).WithMessage("Marital Status Can Have Max 2 Charater's");
            RuleFor(xx => xx.MaritalStatus).NotEmpty().WithMessage("Marital Status Can't Be Empty");
            // DOB has only a NotEmpty rule, with no range or future-date check.
            RuleFor(xx => xx.DOB).NotEmpty().WithMessage("DOB Can't Be Empty");
            // UID is optional, and a value over 16 characters fails.
            RuleFor(xx => xx.UID).MaximumLength(16).When(xx => !string.IsNullOrEmpty(xx.UID)).WithMessage("UID Can Have Max 16 Charater's");
            #endregion
            #region ResidentialStatus,Nationality
            RuleFor(xx => xx.ResidentialStatus).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.ResidentialStatus)).WithMessage("Residential Status Can Have Max 2 Charater's");
            RuleFor(xx => xx.ResidentialStatus).NotEmpty().WithMessage("Status Individual Can't Be Empty");
            RuleFor(xx => xx.Nationality).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.Nationality)).WithMessage("Nationality Can Have Max 2 Charater's");
            RuleFor(xx => xx.Nationality).NotEmpty().WithMessage("Nationality Can't Be Empty");
            RuleFor(xx => xx.NationalityOther).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.NationalityOther)).WithMessage("Other Nationality Can Have Max 50 Charater's");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // The failure is keyed "OtherNationality" rather than the property name
                // NationalityOther, so code that maps failures back to properties by name must use
                // this key. Nationality "99" with NationalityOther null or "" fails, and any other
                // nationality leaves it optional.
                if (!string.IsNullOrEmpty(data.Nationality) && data.Nationality.Equals("99") && string.IsNullOrEmpty(data.NationalityOther))
                {
                    context.AddFailure("OtherNationality", "Other Nationality Can't Be Empty When Nationality Is 99");
                }
            });
            #endregion
            #region GrossAnnualRange and NetWorth
            // This length rule and the allowed-code check below both run on the same value, so
            // "123" gets two failures.
            RuleFor(xx => xx.GrossAnnualIncomeRange).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.GrossAnnualIncomeRange)).WithMessage("Gross Annual Income Range Can Have Max 2 Charater's");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // Only the exact strings "01" through "05" are accepted, so "1" or "06" fails. A
                // null or empty range skips this check and instead triggers the net worth
                // requirements in the next rule.
                if (!string.IsNullOrEmpty(data.GrossAnnualIncomeRange) && !data.GrossAnnualIncomeRange.Equals("01") && !data.GrossAnnualIncomeRange.Equals("02") && !data.GrossAnnualIncomeRange.Equals("03") && !data.GrossAnnualIncomeRange.Equals("04") && !data.GrossAnnualIncomeRange.Equals("05"))
                {
                    context.AddFailure("GrossAnnualIncomeRange", "Gross Annual Income Range Have Wrong Value");
                }
            });
            // Net worth acts as the alternative to an income range. When a range is given,
            // NetWorth and NetWorthDate are not checked at all, not even for a future date.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (string.IsNullOrEmpty(data.GrossAnnualIncomeRange))
                {
                    if (!data.NetWorth.HasValue)
                    {
                        context.AddFailure("NetWorth", "NetWorth Can't Be Empty if Gross Income Range is Empty");
                    }
                    if (!data.NetWorthDate.HasValue)
                    {
                        context.AddFailure("NetWorthDate", "NetWorth Date Can't Be Empty if Gross Income Range is Empty");
                    }
                    // The date is compared with today at midnight. Any later date fails, and so
                    // does a value for today that carries a time of day after midnight.
                    if (data.NetWorthDate.HasValue && data.NetWorthDate > DateTime.Now.Date)
                    {
                        context.AddFailure("NetWorthDate", "NetWorth Date Can't Be Greater Than System Date");
                    }
                }
            });
            #endregion
            #region PEP, Occupation and OtherOccupation
            // PEP and Occupation are both required codes capped at two characters.
            RuleFor(xx => xx.PEP).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.PEP)).WithMessage("PEP Can Have Max 2 Charater's");
            RuleFor(xx => xx.PEP).NotEmpty().WithMessage("PEP Can't Be Empty");
            RuleFor(xx => xx.Occupation).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.Occupation)).WithMessage("Occupation Can Have Max 2 Charater's");
            RuleFor(xx => xx.Occupation).NotEmpty().WithMessage("Occupation Can't Be Empty");
            RuleFor(xx => xx.OtherOccupation).MaximumLength(75).When(xx => !string.IsNullOrEmpty(xx.OtherOccupation)).WithMessage("Other Occupation Can Have Max 75 Charater's");
            // Occupation "99" requires OtherOccupation to be non-empty, though a whitespace-only
            // value still passes because IsNullOrEmpty is used. Here the failure key matches the
            // property name.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Occupation) && data.Occupation.Equals("99") && string.IsNullOrEmpty(data.OtherOccupation))
                {
                    context.AddFailure("OtherOccupation", "OtherOccupation Can't Be Empty if Occupation is 99");
                }
            });
            #endregion
            #region OtherInformation
            // Optional free text, capped at 100 characters.
            RuleFor(xx => xx.OtherInformation).MaximumLength(100).When(xx => !string.IsNullOrEmpty(xx.OtherInformation)).WithMessage("Other Information Can Have Max 100 Charater's");
            #endregion
            #region OfficeDetails(ISD,STD,Contact,Mobile)
            // All office and residence phone parts and MobileNo are optional with only length
            // caps. No digit format is checked, so letters pass.
            RuleFor(xx => xx.OfficeISD).MaximumLength(14).When(xx => !string.IsNullOrEmpty(xx.OfficeISD)).WithMessage("Office ISD Can Have Max 14 Charater's");
            RuleFor(xx => xx.OfficeSTD).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.OfficeSTD)).WithMessage("Office STD Can Have Max 10 Charater's");
            RuleFor(xx => xx.OfficeContactNo).MaximumLength(25).When(xx => !string.IsNullOrEmpty(xx.OfficeContactNo)).WithMessage("Office Contact No Can Have Max 25 Charater's");
            RuleFor(xx => xx.ResidenceISD).MaximumLength(14).When(xx => !string.IsNullOrEmpty(xx.ResidenceISD)).WithMessage("Residence ISD Can Have Max 14 Charater's");
            RuleFor(xx => xx.ResidenceSTD).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.ResidenceSTD)).WithMessage("Residence STD Can Have Max 10 Charater's");
            RuleFor(xx => xx.ResidenceContactNo).MaximumLength(25).When(xx => !string.IsNullOrEmpty(xx.ResidenceContactNo)).WithMessage("Residence Contact No Can Have Max 25 Charater's");
            RuleFor(xx => xx.MobileNo).MaximumLength(15).When(xx => !string.IsNullOrEmpty(xx.MobileNo)).WithMessage("Mobile Can Have Max 15 Charater's");
            #endregion
            #region Contact Fax Contact and Email ID, Branch Code
            // The fax, email, reference and branch fields are optional and carry only length caps.
            // EmailID is not checked for address format.
            RuleFor(xx => xx.FaxISD).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.FaxISD)).WithMessage("Fax ISD Can Have Max 10 Charater's");
            RuleFor(xx => xx.FaxSTD).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.FaxSTD)).WithMessage("Fax STD Can Have Max 10 Charater's");
            RuleFor(xx => xx.FaxNo).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.FaxNo)).WithMessage("Fax No. Can Have Max 20 Charater's");
            RuleFor(xx => xx.EmailID).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.EmailID)).WithMessage("Email ID Can Have Max 50 Charater's");
            RuleFor(xx => xx.InternalRefNo).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.InternalRefNo)).WithMessage("Internal Ref No. Can Have Max 20 Charater's");
            // This is the last rule. A BranchCode longer than 10 characters fails, and null or
            // empty passes.
            RuleFor(xx => xx.BranchCode).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.BranchCode)).WithMessage("Branch Code Can Have Max 10 Charater's");
            #endregion
        }
    }
}
