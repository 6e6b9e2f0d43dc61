/*
 * Validates an individual client detail record with FluentValidation rules, all declared in the
 * constructor. Most text fields get a maximum-length rule that is skipped for null or empty
 * values, and required fields also get a NotEmpty rule, so a missing required value yields only
 * the "Can't Be Empty" message. Custom rules on the whole object add checks that span fields: code
 * "99" in nationality, ID proof or occupation requires the matching free-text field; the income
 * range is limited to five codes; and when the range is absent, net worth and a net worth date no
 * later than today are required. No cascade mode is set here, so failures from every rule are
 * collected together.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCINDMLIndividualAndNonIndividual;
using System;

namespace Dravonix.Models.MastersValidator.UCINDMLIndAndNonIndValidation
{
    /// <summary>
    /// Holds no state besides the rule set built in its constructor.
    /// </summary>
    public class UCINDMLIndividualClientDetailValidation : AbstractValidator<UCINDMLIndividualClientDetail>
    {
        public UCINDMLIndividualClientDetailValidation()
        {
            // The When guard skips the length rule for null or empty values; "ABC" fails it
            // because 3 > 2, while null is reported only by the NotEmpty rule below.
            RuleFor(xx => xx.RecordType).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.RecordType)).WithMessage(x => "Record Type Can Have Max 2 Charater's");
            // NotEmpty fails on null, empty or whitespace-only strings. A value like "  " passes
            // the guard above and its length check (2 ≤ 2), then fails here.
            RuleFor(xx => xx.RecordType).NotEmpty().WithMessage(x => "Record Type Can't Be Empty");

            // Length(1) requires exactly one character rather than setting a maximum: "AB" fails
            // it, and null falls through to the NotEmpty rule below.
            RuleFor(xx => xx.TransactionStatus).Length(1).When(xx => !string.IsNullOrEmpty(xx.TransactionStatus)).WithMessage(x => "Transaction Status Can Have Max 1 Charater's");
            RuleFor(xx => xx.TransactionStatus).NotEmpty().WithMessage(x => "Transaction Status Can't Be Empty");

            RuleFor(xx => xx.ClientName).MaximumLength(45).When(xx => !string.IsNullOrEmpty(xx.ClientName)).WithMessage(x => "Name Can Have Max 45 Charater's");
            RuleFor(xx => xx.ClientName).NotEmpty().WithMessage(x => "Name Can't Be Empty");

            // IPV and the IPV person fields below have no NotEmpty rule, so they are optional and
            // only overlong values fail.
            RuleFor(xx => xx.IPV).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.IPV)).WithMessage(x => "IPVFlag Can Have Max 1 Charater's");

            RuleFor(xx => xx.IPVName).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.IPVName)).WithMessage(x => "IPV Person Name Can Have Max 30 Charater's");
            RuleFor(xx => xx.IPVDesignation).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.IPVDesignation)).WithMessage(x => "IPV Degisnation Can Have Max 20 Charater's");
            RuleFor(xx => xx.IPVOrganization).MaximumLength(70).When(xx => !string.IsNullOrEmpty(xx.IPVOrganization)).WithMessage(x => "IPV Organization Can Have Max 70 Charater's");

            RuleFor(xx => xx.FatherName).MaximumLength(45).When(xx => !string.IsNullOrEmpty(xx.FatherName)).WithMessage(x => "Father Name Can Have Max 45 Charater's");
            RuleFor(xx => xx.FatherName).NotEmpty().WithMessage(x => "Father Name Can't Be Empty");

            RuleFor(xx => xx.Gender).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.Gender)).WithMessage(x => "Gender Can Have Max 1 Charater's");
            RuleFor(xx => xx.Gender).NotEmpty().WithMessage(x => "Gender Can't Be Empty");

            RuleFor(xx => xx.MaritalStatus).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.MaritalStatus)).WithMessage(x => "Marital Status Can Have Max 1 Charater's");
            RuleFor(xx => xx.MaritalStatus).NotEmpty().WithMessage(x => "Marital Status Can't Be Empty");

            // DOB has only a NotEmpty rule, which fails when the value is null or the default for
            // its type.
            RuleFor(xx => xx.DOB).NotEmpty().WithMessage(x => "DOB Can't Be Empty");

            RuleFor(xx => xx.PAN).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.PAN)).WithMessage(x => "PAN Can Have Max 10 Charater's");
            RuleFor(xx => xx.PAN).NotEmpty().WithMessage(x => "PAN Can't Be Empty");

            RuleFor(xx => xx.ResidentialStatus).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.ResidentialStatus)).WithMessage(x => "Residential Status Can Have Max 2 Charater's");
            RuleFor(xx => xx.ResidentialStatus).NotEmpty().WithMessage(x => "Status Individual Can't Be Empty");

            RuleFor(xx => xx.Nationality).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.Nationality)).WithMessage(x => "Nationality Can Have Max 2 Charater's");
            RuleFor(xx => xx.Nationality).NotEmpty().WithMessage(x => "Nationality Can't Be Empty");

            RuleFor(xx => xx.NationalityOther).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.NationalityOther)).WithMessage(x => "Other Nationality Can Have Max 50 Charater's");

            // The rule runs on the whole object so it can read two properties. Its failure is
            // recorded under the key "OtherNationality". Equals("99") is an exact ordinal match,
            // so "099" does not trigger it.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Nationality) && data.Nationality.Equals("99") && string.IsNullOrEmpty(data.NationalityOther))
                {
                    context.AddFailure("OtherNationality", "Other Nationality Can't Be Empty When Nationality Is 99");
                }
            });

            RuleFor(xx => xx.IDProof).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.IDProof)).WithMessage(x => "ID Proof Can Have Max 2 Charater's");
            RuleFor(xx => xx.IDProof).NotEmpty().WithMessage(x => "Proof Can't Be Empty");
            RuleFor(xx => xx.ProofOther).MaximumLength(75).When(xx => !string.IsNullOrEmpty(xx.ProofOther)).WithMessage(x => "Proof Other Can Have Max 75 Charater's");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                // Same pattern as the nationality rule, keyed "ProofOther": IDProof "99" with an
                // empty ProofOther fails.
                if (!string.IsNullOrEmpty(data.IDProof) && data.IDProof.Equals("99") && string.IsNullOrEmpty(data.ProofOther))
                {
                    context.AddFailure("ProofOther", "Proof Other Can't Be Empty When Proof Is 99");
                }
            });

            // The range is optional: null or empty passes both this rule and the value check
            // below.
            RuleFor(xx => xx.GrossAnnualIncomeRange).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.GrossAnnualIncomeRange)).WithMessage(x => "Gross Annual Income Range Can Have Max 2 Charater's");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // The value must exactly match one of five two-character codes. "06" or "1" fails
                // here, and "001" fails both this check and the length rule above.
                if (!string.IsNullOrEmpty(data.GrossAnnualIncomeRange)
                && (!data.GrossAnnualIncomeRange.Equals("01")
                && !data.GrossAnnualIncomeRange.Equals("02")
                && !data.GrossAnnualIncomeRange.Equals("03")
                && !data.GrossAnnualIncomeRange.Equals("04")
                && !data.GrossAnnualIncomeRange.Equals("05")))
                {
                    context.AddFailure("GrossAnnualIncomeRange", "Gross Annual Income Range Have Wrong Value");
                }
            });
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // These checks run only when the income range is null or empty. If a range such as
                // "03" is given, neither NetWorth nor NetWorthDate is checked.
                if (string.IsNullOrEmpty(data.GrossAnnualIncomeRange))
                {
                    if (!data.NetWorth.HasValue)
                    {
                        context.AddFailure("NetWorth", "NetWorth Can't Be Empty if Gross Income Range Present");
                    }

                    // A missing date produces just this failure. The future-date check below runs
                    // only when a date is present, so the two never fire together.
                    if (!data.NetWorthDate.HasValue)
                    {
                        context.AddFailure("NetWorthDate", "NetWorth Date Can't Be Empty if Gross Income Range Prsent");
                    }

                    if (data.NetWorthDate.HasValue)
                    {
                        // DateTime.Now.Date is today's local midnight. A NetWorthDate of today at
                        // 10:00 compares greater and fails, while today at 00:00 passes.
                        if (data.NetWorthDate.GetValueOrDefault() > DateTime.Now.Date)
                        {
                            context.AddFailure("NetWorthDate", "NetWorth Date Can't Be Greater Than System Date");
                        }
                    }
                }
            });

            RuleFor(xx => xx.PEP).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.PEP)).WithMessage(x => "PEP Can Have Max 2 Charater's");
            RuleFor(xx => xx.PEP).NotEmpty().WithMessage(x => "PEP Can't Be Empty");

            RuleFor(xx => xx.Occupation).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.Occupation)).WithMessage(x => "Occupation Can Have Max 2 Charater's");
            RuleFor(xx => xx.Occupation).NotEmpty().WithMessage(x => "Occupation Can't Be Empty");
            RuleFor(xx => xx.OtherOccupation).MaximumLength(75).When(xx => !string.IsNullOrEmpty(xx.OtherOccupation)).WithMessage(x => "Other Occupation Can Have Max 75 Charater's");

            // Occupation "99" requires OtherOccupation; any other occupation code leaves
            // OtherOccupation optional, limited only by its 75-character rule above.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Occupation) && data.Occupation.Equals("99") && string.IsNullOrEmpty(data.OtherOccupation))
                {
                    context.AddFailure("OtherOccupation", "OtherOccupation Can't Be Empty if Occupation is 99");
                }
            });

            RuleFor(xx => xx.OtherInformation).MaximumLength(100).When(xx => !string.IsNullOrEmpty(xx.OtherInformation)).WithMessage(x => "Other Information Can Have Max 100 Charater's");

            // The declaration date, like DOB, is checked only for being empty, not for its range.
            RuleFor(xx => xx.DeclarationDate).NotEmpty().WithMessage(x => "Declaration Date Can't Be Empty");
            RuleFor(xx => xx.DocumentRecived).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.DocumentRecived)).WithMessage(x => "Document Recived Can Have Max 1 Charater's");
            RuleFor(xx => xx.DocumentRecived).NotEmpty().WithMessage(x => "Document Recived Can't Be Empty");
            RuleFor(xx => xx.DocumentCopiesRecived).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.DocumentCopiesRecived)).WithMessage(x => "Document Copies Recived Can Have Max 1 Charater's");
            RuleFor(xx => xx.DocumentCopiesRecived).NotEmpty().WithMessage(x => "Document Copies Recived Can't Be Empty");
            // The count is checked as a string with no NotEmpty rule, so it is optional; "100"
            // fails because 3 > 2 characters.
            RuleFor(xx => xx.NumberOfDocRecived).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.NumberOfDocRecived)).WithMessage(x => "Number Of Doc Recived Can Have Max 2 Charater's");

            RuleFor(xx => xx.SenderRefNo1).MaximumLength(35).When(xx => !string.IsNullOrEmpty(xx.SenderRefNo1)).WithMessage(x => "Sender Ref No1 Can Have Max 35 Charater's");
            RuleFor(xx => xx.SenderRefNo2).MaximumLength(35).When(xx => !string.IsNullOrEmpty(xx.SenderRefNo2)).WithMessage(x => "Sender Ref No2 Can Have Max 35 Charater's");
            // FlagForOldRecord is optional, while FlagForModification below is both length-limited
            // and required.
            RuleFor(xx => xx.FlagForOldRecord).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.FlagForOldRecord)).WithMessage(x => "Flag For Old Record Can Have Max 1 Charater's");
            RuleFor(xx => xx.FlagForModification).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.FlagForModification)).WithMessage(x => "Flag For Modification Can Have Max 1 Charater's");
            RuleFor(xx => xx.FlagForModification).NotEmpty().WithMessage(x => "Flag For Modification Can't Be Empty");
            // Contact fields and Email get length limits only; their format is not checked, so any
            // text within the limit passes.
            RuleFor(xx => xx.ResidenceContactNo).MaximumLength(24).When(xx => !string.IsNullOrEmpty(xx.ResidenceContactNo)).WithMessage(x => "Residence Contact No Can Have Max 24 Charater's");
            RuleFor(xx => xx.OfficeContactNo).MaximumLength(24).When(xx => !string.IsNullOrEmpty(xx.OfficeContactNo)).WithMessage(x => "Office Contact No Can Have Max 24 Charater's");
            RuleFor(xx => xx.MobileNo).MaximumLength(15).When(xx => !string.IsNullOrEmpty(xx.MobileNo)).WithMessage(x => "Mobile Can Have Max 15 Charater's");
            RuleFor(xx => xx.Fax).MaximumLength(24).When(xx => !string.IsNullOrEmpty(xx.Fax)).WithMessage(x => "Fax Can Have Max 24 Charater's");
            RuleFor(xx => xx.Email).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.Email)).WithMessage(x => "Email ID Can Have Max 50 Charater's");
        }
    }
}
