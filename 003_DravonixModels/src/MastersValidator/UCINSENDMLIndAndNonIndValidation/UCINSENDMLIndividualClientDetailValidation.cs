/*
 * Checks an individual client detail record with FluentValidation rules that are all declared once
 * in the constructor. Most fields get a maximum-length rule that runs only when the value is
 * non-empty, and required fields add a separate NotEmpty rule. Whole-object Custom rules compare
 * fields with each other: a code of "99" in Nationality, IDProof or Occupation makes the matching
 * free-text field required, GrossAnnualIncomeRange is limited to five codes, and a null range
 * brings in net worth checks. Calling Validate on an instance returns every failure together,
 * because the rules are independent and none stops the others.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCINSENDML;
using System;

namespace Dravonix.Models.MastersValidator.UCINSENDMLIndAndNonIndValidation
{
    /// <summary>
    /// Holds no fields of its own, only the rule set built in the constructor, so each Validate
    /// call depends only on the record passed in.
    /// </summary>
    public class UCINSENDMLIndividualClientDetailValidation : AbstractValidator<UCINSENDMLIndividualClientDetail>
    {
        public UCINSENDMLIndividualClientDetailValidation()
        {
            // The length cap and the NotEmpty check on RecordType are separate rules. A
            // three-character value fails only the first, a null or empty value fails only the
            // second, and a two-character value such as "AB" passes both.
            RuleFor(xx => xx.RecordType).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.RecordType)).WithMessage("Record Type Can Have Max 2 Charater's");
            RuleFor(xx => xx.RecordType).NotEmpty().WithMessage("Record Type Can't Be Empty");

            RuleFor(xx => xx.ClientName).MaximumLength(45).When(xx => !string.IsNullOrEmpty(xx.ClientName)).WithMessage("Name Can Have Max 45 Charater's");
            RuleFor(xx => xx.ClientName).NotEmpty().WithMessage("Name Can't Be Empty");

            RuleFor(xx => xx.UpdateFlag).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.UpdateFlag)).WithName("Update Flag Can Have Max 2 Charater's");
            RuleFor(xx => xx.UpdateFlag).NotEmpty().WithName("Update Flag Can't Be Empty");

            // The IPV fields carry length limits only. Any of them may be absent, and no rule here
            // ties them to each other.
            RuleFor(xx => xx.IPV).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.IPV)).WithMessage("IPVFlag Can Have Max 1 Charater's");
            RuleFor(xx => xx.IPVName).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.IPVName)).WithMessage("IPV Person Name Can Have Max 30 Charater's");
            RuleFor(xx => xx.IPVDesignation).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.IPVDesignation)).WithMessage("IPV Degisnation Can Have Max 20 Charater's");
            RuleFor(xx => xx.IPVOrganization).MaximumLength(70).When(xx => !string.IsNullOrEmpty(xx.IPVOrganization)).WithMessage("IPV Organization Can Have Max 70 Charater's");

            RuleFor(xx => xx.FatherName).MaximumLength(45).When(xx => !string.IsNullOrEmpty(xx.FatherName)).WithMessage("Father Name Can Have Max 45 Charater's");
            RuleFor(xx => xx.FatherName).NotEmpty().WithMessage("Father Name Can't Be Empty");

            RuleFor(xx => xx.Gender).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.Gender)).WithMessage("Gender Can Have Max 1 Charater's");
            RuleFor(xx => xx.Gender).NotEmpty().WithMessage("Gender Can't Be Empty");

            RuleFor(xx => xx.MaritalStatus).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.MaritalStatus)).WithMessage("Marital Status Can Have Max 1 Charater's");
            RuleFor(xx => xx.MaritalStatus).NotEmpty().WithMessage("Marital Status Can't Be Empty");

            // DOB gets no format or range check here. NotEmpty fails only when it is null or holds
            // its type's default value.
            RuleFor(xx => xx.DOB).NotEmpty().WithMessage("DOB Can't Be Empty");

            RuleFor(xx => xx.PAN).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.PAN)).WithMessage("PAN Can Have Max 10 Charater's");
            RuleFor(xx => xx.PAN).NotEmpty().WithMessage("PAN Can't Be Empty");
            // PANExemptFlag must be present, but it does not relax the PAN rule above. An empty
            // PAN still fails whatever this flag holds.
            RuleFor(xx => xx.PANExemptFlag).NotEmpty().WithMessage("PAN Exempt Flag Can't Be Empty");

            RuleFor(xx => xx.ResidentialStatus).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.ResidentialStatus)).WithMessage("Residential Status Can Have Max 2 Charater's");
            RuleFor(xx => xx.ResidentialStatus).NotEmpty().WithMessage("Status Individual Can't Be Empty");

            RuleFor(xx => xx.Nationality).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.Nationality)).WithMessage("Nationality Can Have Max 2 Charater's");
            RuleFor(xx => xx.Nationality).NotEmpty().WithMessage("Nationality Can't Be Empty");

            RuleFor(xx => xx.NationalityOther).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.NationalityOther)).WithMessage("Other Nationality Can Have Max 50 Charater's");
            // This is a cross-field rule on the whole record, so the property name for the failure
            // is passed to AddFailure. For example, Nationality "99" with NationalityOther null or
            // "" adds one failure, while Nationality "01" never looks at NationalityOther.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Nationality) && data.Nationality.Equals("99") && string.IsNullOrEmpty(data.NationalityOther))
                {
                    context.AddFailure("OtherNationality", "Other Nationality Can't Be Empty When Nationality Is 99");
                }
            });

            RuleFor(xx => xx.IDProof).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.IDProof)).WithMessage("ID Proof Can Have Max 2 Charater's");
            RuleFor(xx => xx.IDProof).NotEmpty().WithMessage("Proof Can't Be Empty");

            RuleFor(xx => xx.ProofOther).MaximumLength(75).When(xx => !string.IsNullOrEmpty(xx.ProofOther)).WithMessage("Proof Other Can Have Max 75 Charater's");

            // This follows the same pattern as the nationality rule. Only the exact string "99" in
            // IDProof makes ProofOther required.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.IDProof) && data.IDProof.Equals("99") && string.IsNullOrEmpty(data.ProofOther))
                {
                    context.AddFailure("ProofOther", "Proof Other Can't Be Empty When Proof Is 99");
                }
            });

            RuleFor(xx => xx.GrossAnnualIncomeRange).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.GrossAnnualIncomeRange)).WithMessage("Gross Annual Income Range Can Have Max 2 Charater's");
            // Only the exact strings "01" to "05" pass, so "1", "06" or " 01" each add a failure.
            // A null or empty range is skipped. A value such as "123" fails both this rule and the
            // length rule above, which gives two failures.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.GrossAnnualIncomeRange) && !data.GrossAnnualIncomeRange.Equals("01") && !data.GrossAnnualIncomeRange.Equals("02") && !data.GrossAnnualIncomeRange.Equals("03")
                    && !data.GrossAnnualIncomeRange.Equals("04") && !data.GrossAnnualIncomeRange.Equals("05"))
                {
                    context.AddFailure("GrossAnnualIncomeRange", "Gross Annual Income Range Have Wrong Value");
                }
            });

            // The net worth checks run only when GrossAnnualIncomeRange is null. An empty string
            // is not null, so "" skips this whole block, as does any set range.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (data.GrossAnnualIncomeRange == null)
                {
                    // With a null range, a missing NetWorth and a missing NetWorthDate each add
                    // their own failure, so a record lacking both gets two.
                    if (!data.NetWorth.HasValue)
                    {
                        context.AddFailure("NetWorth", "NetWorth Can't Be Empty if Gross Income Range Present");
                    }
                    if (!data.NetWorthDate.HasValue)
                    {
                        context.AddFailure("NetWorthDate", "NetWorth Date Can't Be Empty if Gross Income Range Prsent");
                    }
                    // The comparison is against local midnight today. A NetWorthDate of tomorrow
                    // fails, and so does a value later today that carries a time of day, such as
                    // today at 10:00.
                    if (data.NetWorthDate.HasValue && data.NetWorthDate > DateTime.Now.Date)
                    {
                        context.AddFailure("NetWorthDate", "NetWorth Date Can't Be Greater Than System Date");
                    }
                }
            });

            RuleFor(xx => xx.PEP).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.PEP)).WithMessage("PEP Can Have Max 2 Charater's");
            RuleFor(xx => xx.PEP).NotEmpty().WithMessage("PEP Can't Be Empty");

            RuleFor(xx => xx.Occupation).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.Occupation)).WithMessage("Occupation Can Have Max 2 Charater's");
            RuleFor(xx => xx.Occupation).NotEmpty().WithMessage("Occupation Can't Be Empty");

            RuleFor(xx => xx.OtherOccupation).MaximumLength(75).When(xx => !string.IsNullOrEmpty(xx.OtherOccupation)).WithMessage("Other Occupation Can Have Max 75 Charater's");
            // Only Occupation "99" makes OtherOccupation required. Any other occupation code
            // leaves it optional apart from its 75-character cap.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Occupation) && data.Occupation.Equals("99") && string.IsNullOrEmpty(data.OtherOccupation))
                {
                    context.AddFailure("OtherOccupation", "OtherOccupation Can't Be Empty if Occupation is 99");
                }
            });

            RuleFor(xx => xx.OtherInformation).MaximumLength(100).When(xx => !string.IsNullOrEmpty(xx.OtherInformation)).WithMessage("Other Information Can Have Max 100 Charater's");

            // DeclarationDate and ActivationDate need only be non-empty. No ordering between them
            // or against today is checked.
            RuleFor(xx => xx.DeclarationDate).NotEmpty().WithMessage("Declaration Date Can't Be Empty");

            RuleFor(xx => xx.DocumentRecived).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.DocumentRecived)).WithMessage("Document Recived Can Have Max 1 Charater's");
            RuleFor(xx => xx.DocumentRecived).NotEmpty().WithMessage("Document Recived Can't Be Empty");

            RuleFor(xx => xx.DocumentCopiesRecived).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.DocumentCopiesRecived)).WithMessage("Document Copies Recived Can Have Max 1 Charater's");
            RuleFor(xx => xx.DocumentCopiesRecived).NotEmpty().WithMessage("Document Recived Can't Be Empty");

            RuleFor(xx => xx.ActivationDate).NotEmpty().WithName("Activation Date Can't Be Empty");

            // Each of the fields from here on gets only a length cap, so null or empty values
            // pass.
            RuleFor(xx => xx.NumberOfDocSubmitted).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.NumberOfDocSubmitted)).WithMessage("Number Of Doc Submitted Can Have Max 2 Charater's");
            RuleFor(xx => xx.KYCSubmitted).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.KYCSubmitted)).WithMessage("KYC Submitted Can Have Max 2 Charater's");
            RuleFor(xx => xx.SenderRefNo1).MaximumLength(35).When(xx => !string.IsNullOrEmpty(xx.SenderRefNo1)).WithMessage("Sender Ref No1 Can Have Max 35 Charater's");
            RuleFor(xx => xx.SenderRefNo2).MaximumLength(35).When(xx => !string.IsNullOrEmpty(xx.SenderRefNo2)).WithMessage("Sender Ref No2 Can Have Max 35 Charater's");

            // Contact number parts are checked for length only, not for digits or formatting, so
            // "12-34" passes as long as it is short enough.
            RuleFor(xx => xx.OfficeISD).MaximumLength(14).When(xx => !string.IsNullOrEmpty(xx.OfficeISD)).WithMessage("Office ISD Can Have Max 14 Charater's");
            RuleFor(xx => xx.OfficeSTD).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.OfficeSTD)).WithMessage("Office ISD Can Have Max 14 Charater's");
            RuleFor(xx => xx.OfficeContactNo).MaximumLength(25).When(xx => !string.IsNullOrEmpty(xx.OfficeContactNo)).WithMessage("Office ISD Can Have Max 14 Charater's");

            RuleFor(xx => xx.ResidentISD).MaximumLength(14).When(xx => !string.IsNullOrEmpty(xx.ResidentISD)).WithMessage("Resident ISD Can Have Max 14 Charater's");
            RuleFor(xx => xx.ResidentSTD).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.ResidentSTD)).WithMessage("Resident STD Can Have Max 14 Charater's");
            RuleFor(xx => xx.ResidenceContactNo).MaximumLength(25).When(xx => !string.IsNullOrEmpty(xx.ResidenceContactNo)).WithMessage("Residence Contact No Can Have Max 14 Charater's");

            RuleFor(xx => xx.MobileNo).MaximumLength(15).When(xx => !string.IsNullOrEmpty(xx.MobileNo)).WithMessage("Mobile Can Have Max 15 Charater's");
            RuleFor(xx => xx.Fax).MaximumLength(24).When(xx => !string.IsNullOrEmpty(xx.Fax)).WithMessage("Fax Can Have Max 24 Charater's");

            RuleFor(xx => xx.Email).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.Email)).WithMessage("Email ID Can Have Max 50 Charater's");

            RuleFor(xx => xx.InternalRefNo).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.InternalRefNo)).WithMessage("Internal Ref No. Can Have Max 20 Charater's");

            RuleFor(xx => xx.BranchCode).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.BranchCode)).WithMessage("Branch Code Can Have Max 10 Charater's");

            RuleFor(xx => xx.TMCode).MaximumLength(5).When(xx => !string.IsNullOrEmpty(xx.TMCode)).WithMessage("TM Code Can Have Max 5 Charater's");

            // ClientCode is capped at ten characters and is not required, so a record with no
            // client code passes this validator.
            RuleFor(xx => xx.ClientCode).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.ClientCode)).WithMessage("Client Code Can Have Max 10 Charater's");
        }
    }
}
