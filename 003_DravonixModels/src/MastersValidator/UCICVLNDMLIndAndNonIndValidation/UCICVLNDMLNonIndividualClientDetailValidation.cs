/*
 * Checks a non-individual client detail record with FluentValidation. All rules are registered in
 * the constructor, and the library runs them in declaration order on each instance passed to
 * Validate, collecting every failure instead of stopping at the first. Text fields get character
 * caps, and some fields must also be non-empty.
 */
using FluentValidation;
using Newtonsoft.Json.Linq;
using Dravonix.Models.Masters.UCICVLNDML;
using System;

namespace Dravonix.Models.MastersValidator.UCICVLNDMLIndAndNonIndValidation
{
    public class UCICVLNDMLNonIndividualClientDetailValidation : AbstractValidator<UCICVLNDMLNonIndividualClientDetail>
    {
        public UCICVLNDMLNonIndividualClientDetailValidation()
        {
            // The When guard skips the length check when the value is null or empty, so an empty
            // UpdateFlag produces only the NotEmpty message below. A value like "ABC" has length
            // 3, which exceeds 2, so it fails here but passes NotEmpty.
            RuleFor(xx => xx.UpdateFlag).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.UpdateFlag)).WithMessage("Update Flag Can Have Max 2 Charater's");
            RuleFor(xx => xx.UpdateFlag).NotEmpty().WithMessage("Update Flag Can't Be Empty");
            RuleFor(xx => xx.ClientName).MaximumLength(250).When(xx => !string.IsNullOrEmpty(xx.ClientName)).WithMessage("Name Can Have Max 250 Charater's");
            RuleFor(xx => xx.ClientName).NotEmpty().WithMessage("Name Can't Be Empty");
            RuleFor(xx => xx.PlaceOFInCorp).MaximumLength(75).When(xx => !string.IsNullOrEmpty(xx.PlaceOFInCorp)).WithMessage("Place Of Incorporation Can Have Max 75 Charater's");
            RuleFor(xx => xx.PlaceOFInCorp).NotEmpty().WithMessage("Place Of Incorporation Can't Be Empty");
            // NotEmpty rejects null, whitespace-only strings and the type's default value, so an
            // unset DOC fails whatever its declared type. No length cap applies to it.
            RuleFor(xx => xx.DOC).NotEmpty().WithMessage("DOC Can't Be Empty");
            RuleFor(xx => xx.PAN).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.PAN)).WithMessage("PAN Can Have Max 10 Charater's");
            RuleFor(xx => xx.PAN).NotEmpty().WithMessage("PAN Can't Be Empty");
            // Fields from here that have only a guarded length rule are optional: null or empty
            // passes, and only text longer than the cap is reported.
            RuleFor(xx => xx.RegistrationNo).MaximumLength(16).When(xx => !string.IsNullOrEmpty(xx.RegistrationNo)).WithMessage("Registration Can Have Max 16 Charater's");
            RuleFor(xx => xx.ResidentialStatus).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.ResidentialStatus)).WithMessage("Residential Status Non-IND Can Have Max 20 Charater's");
            RuleFor(xx => xx.IPV).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.IPV)).WithMessage("IPV Flag Can Have Max 1 Charater");
            RuleFor(xx => xx.IPVName).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.IPVName)).WithMessage("IPV Name Can Have Max 30 Charater");
            RuleFor(xx => xx.IPVDesignation).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.IPVDesignation)).WithMessage("IPV Designation Can Have Max 20 Charater");
            RuleFor(xx => xx.IPVOrganisation).MaximumLength(70).When(xx => !string.IsNullOrEmpty(xx.IPVOrganisation)).WithMessage("IPV Organization Can Have Max 70 Charater");
            RuleFor(xx => xx.GrossAnnualIncomeRange).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.GrossAnnualIncomeRange)).WithMessage("Gross Annual Income Range Can Have Max 2 Charater");
            // NetWorth and NetWorthDate are required but have no cap, like DOC, so only missing or
            // default values fail.
            RuleFor(xx => xx.NetWorth).NotEmpty().WithMessage("NetWorth Can't Be Empty");
            RuleFor(xx => xx.NetWorthDate).NotEmpty().WithMessage("NetWorth Date Can't Be Empty");
            RuleFor(xx => xx.PEP).MaximumLength(4).When(xx => !string.IsNullOrEmpty(xx.PEP)).WithMessage("PEP Can Have Max 4 Charater's");
            RuleFor(xx => xx.OtherInformation).MaximumLength(100).When(xx => !string.IsNullOrEmpty(xx.OtherInformation)).WithMessage("Other Information Can Have Max 100 Charater's");
            RuleFor(xx => xx.ClientCode).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.ClientCode)).WithMessage("Client Code Can Have Max 10 Charater's");
            RuleFor(xx => xx.BranchCode).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.BranchCode)).WithMessage("Branch Code Can Have Max 10 Charater's");
            // InternalRefNo is capped at 20 characters, so a 21-character reference fails with
            // this message.
            RuleFor(xx => xx.InternalRefNo).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.InternalRefNo)).WithMessage("Internal Ref No Can Have Max 20 Charater's");
        }
    }
}
