/*
 * Validates a non-individual client detail record with FluentValidation. It checks string fields
 * against fixed maximum lengths, requires a set of mandatory fields, and enforces one rule across
 * fields that ties OtherStatus to a ResidentialStatus of 99. The constructor registers all rules,
 * and a caller runs them by calling Validate on an instance of this class. Failures come back in
 * the order the rules are declared. Many fields pair a guarded length rule with a NotEmpty rule,
 * so an empty value reports only the emptiness failure.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCINDMLIndividualAndNonIndividual;
using System;
using System.Web;

namespace Dravonix.Models.MastersValidator.UCINDMLIndAndNonIndValidation
{
	/// <summary>
	/// Holds no state of its own, so one instance can validate any number of records.
	/// </summary>
	public class UCINDMLNonIndividualClientDetailValidation : AbstractValidator<UCINDMLNonIndividualClientDetail>
	{
		public UCINDMLNonIndividualClientDetailValidation()
		{
			// The When guard skips the length check for null or empty values, leaving those cases
			// to the NotEmpty rule on the next line. For example, "ABC" fails here with the length
			// message, and "" fails only below.
			RuleFor(xx => xx.RecordType).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.RecordType)).WithMessage("Record Type Can Have Max 2 Charater's");
			RuleFor(xx => xx.RecordType).NotEmpty().WithMessage("Record Type Can't Be Empty");

			RuleFor(xx => xx.TransactionStatus).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.TransactionStatus)).WithMessage("Transaction Status Can Have Max 1 Charater's");
			RuleFor(xx => xx.TransactionStatus).NotEmpty().WithMessage("Transaction Status Can't Be Empty");

			RuleFor(xx => xx.ClientName).MaximumLength(250).When(xx => !string.IsNullOrEmpty(xx.ClientName)).WithMessage("Name Can Have Max 250 Charater's");
			RuleFor(xx => xx.ClientName).NotEmpty().WithMessage("Name Can't Be Empty");

			// NotEmpty rejects null, empty or whitespace-only strings, and the default value of a
			// value type, so this single rule is the only check on this field.
			RuleFor(xx => xx.DOB).NotEmpty().WithMessage("Date Of Incorporation Can't Be Empty");

			RuleFor(xx => xx.PlaceOFInCorp).MaximumLength(75).When(xx => !string.IsNullOrEmpty(xx.PlaceOFInCorp)).WithMessage("Place Of Incorporation Can Have Max 75 Charater's");
			RuleFor(xx => xx.PlaceOFInCorp).NotEmpty().WithMessage("Place Of Incorporation Can't Be Empty");

			RuleFor(xx => xx.DOC).NotEmpty().WithMessage("DOC Can't Be Empty");

			RuleFor(xx => xx.PAN).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.PAN)).WithMessage("PAN Can Have Max 10 Charater's");
			RuleFor(xx => xx.PAN).NotEmpty().WithMessage("PAN Can't Be Empty");

			// CIN has a length limit but no NotEmpty rule, so a record with no CIN passes.
			RuleFor(xx => xx.CIN).MaximumLength(21).When(xx => !string.IsNullOrEmpty(xx.CIN)).WithMessage("CIN Can Have Max 21 Charater's");

			RuleFor(xx => xx.ResidentialStatus).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.ResidentialStatus)).WithMessage("Residential Status Non-IND Can Have Max 2 Charater's");
			RuleFor(xx => xx.ResidentialStatus).NotEmpty().WithMessage("Status Non-IND Can't Be Empty");

			RuleFor(xx => xx.OtherStatus).MaximumLength(75).When(xx => !string.IsNullOrEmpty(xx.OtherStatus)).WithMessage("OtherStatus Can Have Max 75 Charater's");
			// Registered on the whole object rather than one property, because the check must read
			// two fields together. AddFailure files the error under "OtherStatus" so it groups
			// with that property's other failures.
			RuleFor(xx => xx).Custom((data, Context) =>
			{
				// Equals is an exact, case-sensitive string match. For example, ResidentialStatus
				// "99" with OtherStatus null or "" adds a failure, while "099" never reaches this
				// test meaningfully, since it already fails the two-character limit.
				if (!string.IsNullOrEmpty(data.ResidentialStatus) && data.ResidentialStatus.Equals("99") && string.IsNullOrEmpty(data.OtherStatus))
				{
					Context.AddFailure("OtherStatus", "Other Status Can't Be Empty if Status is 99");
				}
			});

			// The IPV fields have only length limits, so any of them may be left empty.
			RuleFor(xx => xx.IPVFlag).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.IPVFlag)).WithMessage("IPV Flag Can Have Max 1 Charater");
			RuleFor(xx => xx.IPVName).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.IPVName)).WithMessage("IPV Name Can Have Max 30 Charater");
			RuleFor(xx => xx.IPVDesignation).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.IPVDesignation)).WithMessage("IPV Designation Can Have Max 20 Charater");
			RuleFor(xx => xx.IPVOrganization).MaximumLength(70).When(xx => !string.IsNullOrEmpty(xx.IPVOrganization)).WithMessage("IPV Organization Can Have Max 70 Charater");

			RuleFor(xx => xx.GrossAnnualIncomeRange).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.GrossAnnualIncomeRange)).WithMessage("Gross Annual Income Range Can Have Max 2 Charater");
			// Unlike most rules here, the NetWorth and NetWorthDate checks have no length rule,
			// only the requirement that a value be present.
			RuleFor(xx => xx.NetWorth).NotEmpty().WithMessage("NetWorth Can Be Empty");
			RuleFor(xx => xx.NetWorthDate).NotEmpty().WithMessage("NetWorth Date Can Be Empty");
			// NoOfDirector is checked as a string, so the three-character limit caps its text
			// length, for example "100" passes and "1000" fails, without checking that it is
			// numeric.
			RuleFor(xx => xx.NoOfDirector).MaximumLength(3).When(xx => !string.IsNullOrEmpty(xx.NoOfDirector)).WithMessage("No Of Director Can Have Max 3 Charater's");
			RuleFor(xx => xx.NoOfDirector).NotEmpty().WithMessage("No Of Director Can Be Empty");
			RuleFor(xx => xx.PEP).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.PEP)).WithMessage("PEP Can Have Max 2 Charater's");
			RuleFor(xx => xx.PEP).NotEmpty().WithMessage("PEP Can Be Empty");
			RuleFor(xx => xx.OtherInformation).MaximumLength(100).When(xx => !string.IsNullOrEmpty(xx.OtherInformation)).WithMessage("Other Information Can Have Max 100 Charater's");
			RuleFor(xx => xx.DeclarationDate).NotEmpty().WithMessage("Declaration Date Can Be Empty");
			RuleFor(xx => xx.DocumentReceived).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.DocumentReceived)).WithMessage("Document Received Can Have Max 1 Charater's");
			RuleFor(xx => xx.DocumentReceived).NotEmpty().WithMessage("Document Received Can Be Empty");
			RuleFor(xx => xx.DocumentCopiesReceived).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.DocumentCopiesReceived)).WithMessage("Document Copies Received Can Have Max 1 Charater's");
			RuleFor(xx => xx.DocumentCopiesReceived).NotEmpty().WithMessage("Document Copies Received Can Be Empty");
			// Both sender reference numbers are optional and only limited to 35 characters each.
			RuleFor(xx => xx.SenderRefNo1).MaximumLength(35).When(xx => !string.IsNullOrEmpty(xx.SenderRefNo1)).WithMessage("Sender Ref No 1 Can Have Max 35 Charater's");
			RuleFor(xx => xx.SenderRefNo2).MaximumLength(35).When(xx => !string.IsNullOrEmpty(xx.SenderRefNo2)).WithMessage("Sender Ref No 2 Can Have Max 35 Charater's");
			// FlagForOldRecord may be empty, but FlagForModification below is also required to be
			// present.
			RuleFor(xx => xx.FlagForOldRecord).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.FlagForOldRecord)).WithMessage("Flag For Old Record Can Have Max 1 Charater's");
			RuleFor(xx => xx.FlagForModification).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.FlagForModification)).WithMessage("Flag For Modification Can Have Max 1 Charater's");
			RuleFor(xx => xx.FlagForModification).NotEmpty().WithMessage("Flag For Modification Can Be Empty");
		}
	}
}
