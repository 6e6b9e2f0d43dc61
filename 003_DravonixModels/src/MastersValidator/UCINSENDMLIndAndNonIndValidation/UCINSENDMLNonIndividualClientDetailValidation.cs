/*
 * Checks a non-individual client detail record before it is used, by declaring FluentValidation
 * rules in the constructor. Calling Validate on an instance runs every rule in the order declared
 * and gathers all failures into one result, so a single call can report many fields at once. Most
 * fields pair a length limit with a presence check. Some fields have only a length limit and some
 * only a presence check. One custom rule makes OtherStatus required when ResidentialStatus is the
 * code "99".
 */
using FluentValidation;
using Dravonix.Models.Masters.UCINSENDML;

namespace Dravonix.Models.MastersValidator.UCINSENDMLIndAndNonIndValidation
{
    public class UCINSENDMLNonIndividualClientDetailValidation : AbstractValidator<UCINSENDMLNonIndividualClientDetail>
    {
        /// <summary>
        /// The rule set is built once per validator instance. Rules added here apply to every later
        /// Validate call on that instance.
        /// </summary>
        public UCINSENDMLNonIndividualClientDetailValidation()
        {
            // The length rule is skipped for null or empty values, so an empty RecordType reports
            // only the NotEmpty message below. For example, "" gives one failure and "ABC" gives
            // only the length failure.
            RuleFor(xx => xx.RecordType).MaximumLength(2).When(xx =>!string.IsNullOrEmpty(xx.RecordType)).WithMessage("Record Type Can Have Max 2 Charater's");
            RuleFor(xx => xx.RecordType).NotEmpty().WithMessage("Record Type Can't Be Empty");
            RuleFor(xx => xx.UpdateFlag).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.UpdateFlag)).WithMessage("Update Flag Can Have Max 2 Charater's");
            RuleFor(xx => xx.UpdateFlag).NotEmpty().WithMessage("Update Flag Can't Be Empty");
            RuleFor(xx => xx.ClientName).MaximumLength(250).When(xx =>!string.IsNullOrEmpty(xx.ClientName)).WithMessage("Name Can Have Max 250 Charater's");
            RuleFor(xx => xx.ClientName).NotEmpty().WithMessage("Name Can't Be Empty");
            // Presence only, with no length limit. NotEmpty fails on null, on an empty or
            // whitespace string, and on a type's default value.
            RuleFor(xx => xx.DOB).NotEmpty().WithMessage("Date Of Incorporation Can't Be Empty");
            RuleFor(xx => xx.PlaceOFInCorp).MaximumLength(75).When(xx =>!string.IsNullOrEmpty(xx.PlaceOFInCorp)).WithMessage("Place Of Incorporation Can Have Max 75 Charater's");
            RuleFor(xx => xx.PlaceOFInCorp).NotEmpty().WithMessage("Place Of Incorporation Can't Be Empty");
            RuleFor(xx => xx.DOC).NotEmpty().WithMessage("DOC Can't Be Empty");
            // PAN must be present and at most 10 characters. A value of 11 characters fails only
            // the length rule, because the When guard lets it through to MaximumLength.
            RuleFor(xx => xx.PAN).MaximumLength(10).When(xx =>!string.IsNullOrEmpty(xx.PAN)).WithMessage("PAN Can Have Max 10 Charater's");
            RuleFor(xx => xx.PAN).NotEmpty().WithMessage("PAN Can't Be Empty");
            // CIN is optional. Only its length is checked, and only when a value is given.
            RuleFor(xx => xx.CIN).MaximumLength(21).When(xx =>!string.IsNullOrEmpty(xx.CIN)).WithMessage("Registration Can Have Max 21 Charater's");
            RuleFor(xx => xx.ResidentialStatus).MaximumLength(2).When(xx =>!string.IsNullOrEmpty(xx.ResidentialStatus)).WithMessage("Residential Status Non-IND Can Have Max 2 Charater's");
            RuleFor(xx => xx.ResidentialStatus).NotEmpty().WithMessage("Status Non-IND Can't Be Empty");
            RuleFor(xx => xx.OtherStatus).MaximumLength(75).When(xx =>!string.IsNullOrEmpty(xx.OtherStatus)).WithMessage("OtherStatus Can Have Max 75 Charater's");
            // The rule targets the whole object, so it can read two properties together.
            // AddFailure names "OtherStatus" so the error is reported against that field.
            RuleFor(xx => xx).Custom((data, Context) =>
           {
               // The null check comes before Equals so a null status does not throw. Equals is an
               // exact, case-sensitive match: "99" with an empty OtherStatus adds a failure, while
               // "099" or "01" add none.
               if (!string.IsNullOrEmpty(data.ResidentialStatus) && data.ResidentialStatus.Equals("99"))
                   if (string.IsNullOrEmpty(data.OtherStatus))
                       Context.AddFailure($"OtherStatus", $"Other Status Can't Be Empty if Status is 99");
           });
            // IPV flag, name, designation and organization are all optional, with length limits of
            // 1, 30, 20 and 70.
            RuleFor(xx => xx.IPV).MaximumLength(1).When(xx =>!string.IsNullOrEmpty(xx.IPV)).WithMessage("IPV Flag Can Have Max 1 Charater");
            RuleFor(xx => xx.IPVName).MaximumLength(30).When(xx =>!string.IsNullOrEmpty(xx.IPVName)).WithMessage("IPV Name Can Have Max 30 Charater");
            RuleFor(xx => xx.IPVDesignation).MaximumLength(20).When(xx =>!string.IsNullOrEmpty(xx.IPVDesignation)).WithMessage("IPV Designation Can Have Max 20 Charater");
            RuleFor(xx => xx.IPVOrganization).MaximumLength(70).When(xx =>!string.IsNullOrEmpty(xx.IPVOrganization)).WithMessage("IPV Organization Can Have Max 70 Charater");
            RuleFor(xx => xx.GrossAnnualIncomeRange).MaximumLength(2).When(xx =>!string.IsNullOrEmpty(xx.GrossAnnualIncomeRange)).WithMessage("Gross Annual Income Range Can Have Max 2 Charater");
            // NetWorth and NetWorthDate are checked only for presence. The text in WithMessage is
            // what the caller sees on failure.
            RuleFor(xx => xx.NetWorth).NotEmpty().WithMessage("NetWorth Can Be Empty");
            RuleFor(xx => xx.NetWorthDate).NotEmpty().WithMessage("NetWorth Date Can Be Empty");
            // NoOfDirector is held as text, so the limit is 3 characters, not a numeric range.
            // "100" passes and "1000" fails.
            RuleFor(xx => xx.NoOfDirector).MaximumLength(3).When(xx =>!string.IsNullOrEmpty(xx.NoOfDirector)).WithMessage("No Of Director Can Have Max 3 Charater's");
            RuleFor(xx => xx.NoOfDirector).NotEmpty().WithMessage("No Of Director Can Be Empty");
            RuleFor(xx => xx.PEP).MaximumLength(2).When(xx =>!string.IsNullOrEmpty(xx.PEP)).WithMessage("PEP Can Have Max 2 Charater's");
            RuleFor(xx => xx.PEP).NotEmpty().WithMessage("PEP Can Be Empty");
            RuleFor(xx => xx.OtherInformation).MaximumLength(100).When(xx =>!string.IsNullOrEmpty(xx.OtherInformation)).WithMessage("Other Information Can Have Max 100 Charater's");
            RuleFor(xx => xx.DeclarationDate).NotEmpty().WithMessage("Declaration Date Can Be Empty");
            RuleFor(xx => xx.DocumentReceived).MaximumLength(1).When(xx =>!string.IsNullOrEmpty(xx.DocumentReceived)).WithMessage("Document Received Can Have Max 1 Charater's");
            RuleFor(xx => xx.DocumentReceived).NotEmpty().WithMessage("Document Received Can Be Empty");
            RuleFor(xx => xx.DocumentCopiesReceived).MaximumLength(1).When(xx =>!string.IsNullOrEmpty(xx.DocumentCopiesReceived)).WithMessage("Document Copies Received Can Have Max 1 Charater's");
            RuleFor(xx => xx.DocumentCopiesReceived).NotEmpty().WithMessage("Document Copies Received Can Be Empty");
            // The sender reference numbers, client code, TM code, branch code, internal reference
            // number and KYC application number that follow are all optional and checked only for
            // length.
            RuleFor(xx => xx.SenderRefNo1).MaximumLength(35).When(xx =>!string.IsNullOrEmpty( xx.SenderRefNo1)).WithMessage("Sender Ref No 1 Can Have Max 35 Charater's");
            RuleFor(xx => xx.SenderRefNo2).MaximumLength(35).When(xx =>!string.IsNullOrEmpty(xx.SenderRefNo2)).WithMessage("Sender Ref No 2 Can Have Max 35 Charater's");
            RuleFor(xx => xx.ClientCode).MaximumLength(10).When(xx =>!string.IsNullOrEmpty(xx.ClientCode)).WithMessage("Client Code Can Have Max 10 Charater's");
            RuleFor(xx => xx.TMCode).MaximumLength(5).When(xx =>!string.IsNullOrEmpty(xx.TMCode)).WithMessage("TM Code Can Have Max 5 Charater's");
            RuleFor(xx => xx.BranchCode).MaximumLength(10).When(xx =>!string.IsNullOrEmpty( xx.BranchCode)).WithMessage("Branch Code Can Have Max 10 Charater's");
            RuleFor(xx => xx.InternalRefNo).MaximumLength(20).When(xx =>!string.IsNullOrEmpty(xx.InternalRefNo)).WithMessage("Internal Ref No Can Have Max 20 Charater's");
            RuleFor(xx => xx.KYCAppNo).MaximumLength(20).When(xx =>!string.IsNullOrEmpty(xx.KYCAppNo)).WithMessage("KYC Application No. Can Have Max 20 Charater's");
            // KYCSubmitted must be present and at most 2 characters.
            RuleFor(xx => xx.KYCSubmitted).MaximumLength(2).When(xx =>!string.IsNullOrEmpty(xx.KYCSubmitted)).WithMessage("KYC Submitted Can Have Max 2 Charater's");
            RuleFor(xx => xx.KYCSubmitted).NotEmpty().WithMessage("KYC Submitted Can Be Empty");
            // ActivationDate, like the other date fields, is checked only for presence.
            RuleFor(xx => xx.ActivationDate).NotEmpty().WithMessage("Activation Date Cab't Be Empty");
            // PANExemptFlag must be exactly one character: the length rule rejects longer values
            // and NotEmpty rejects a missing one.
            RuleFor(xx => xx.PANExemptFlag).MaximumLength(1).When(xx =>!string.IsNullOrEmpty(xx.PANExemptFlag)).WithMessage("PAN Exempt Flag Can Have Max 1 Charater's");
            RuleFor(xx => xx.PANExemptFlag).NotEmpty().WithMessage("PAN Exempt Flag Cab't Be Empty");
        }
    }
}
