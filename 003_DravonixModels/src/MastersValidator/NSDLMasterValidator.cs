/*
 * Declares FluentValidation rule sets for three models: a trial balance date range, a
 * relationship-manager master record and a general ledger account. Each validator's constructor
 * registers its rules once. Validating an instance runs every rule and gathers a message for each
 * failed check, so callers can show all problems together. The validators share no state.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using Dravonix.Models.Reports.Financial;

namespace Dravonix.Models.MastersValidator
{
    public class NSDLTrialBalanceRequestValidation : AbstractValidator<NSDLTrialBalanceRequest>
    {
        public NSDLTrialBalanceRequestValidation()
        {
            RuleFor(xx => xx.FromDate)
                    .NotEmpty()
                    .WithMessage("From Date Can't Be Empty");

            RuleFor(xx => xx.ToDate)
                    .NotEmpty()
                    .WithMessage("To Date Can't Be Empty");

            // GreaterThanOrEqualTo accepts a range where ToDate equals FromDate, which covers one
            // day. The message names the reverse case, the only one that fails.
            RuleFor(xx => xx.ToDate)
                     .GreaterThanOrEqualTo(xx => xx.FromDate)
                     .WithMessage("From Date Can't Be Greater Than To Date");
        }
    }

    public class NSDLRMMasterValidation : AbstractValidator<NSDLRMMaster>
    {
        public NSDLRMMasterValidation()
        {
            // A null or empty RMCode passes this length rule, so it is reported only by the
            // separate NotEmpty rule below.
            RuleFor(xx => xx.RMCode)
                      .MaximumLength(20)
                      .WithMessage("RMID Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.RMCode)
                    .NotEmpty()
                    .WithMessage("RMID Can't be Empty");

            RuleFor(xx => xx.RMName)
                       .MaximumLength(250)
                      .WithMessage("RMName Can't Exceed the Limit of 250 Character's");

            RuleFor(xx => xx.RMName)
                    .NotEmpty()
                    .WithMessage("RMName Can't be Empty");

            // RMDesignation has no NotEmpty rule, so a blank designation is accepted as long as it
            // has at most 11 characters.
            RuleFor(xx => xx.RMDesignation)
                      .MaximumLength(11)
                     .WithMessage("RMDesignation Can't Exceed the Limit of 11 Character's");
        }
    }

    public class NSDLGeneralLedgerValidation : AbstractValidator<NSDLGeneralLedger>
    {
        public NSDLGeneralLedgerValidation()
        {
            // Both checks in this chain are evaluated. An empty code fails only NotEmpty, because
            // a length of 0 is within 20.
            RuleFor(xx => xx.ClientCode)
                .NotEmpty()
                .WithMessage("Client Code Can't Be Empty")
                .MaximumLength(20)
                .WithMessage("Client Code Can't Exceed the Limit of 20 Character's");


            RuleFor(xx => xx.Name)
               .NotEmpty()
               .WithMessage("Name Can't Be Empty")
                .MaximumLength(250)
               .WithMessage("Name Can't Exceed the Limit of 250 Character's");


            RuleFor(xx => xx.MainGroup)
               .NotEmpty()
               .WithMessage("Main Group Can't Be Empty")
               .MaximumLength(100)
               .WithMessage("Main Group Can't Exceed the Limit of 100 Character's");


            // TaxState, SubBranchID, RMCode and AccountCategory are optional here: only their
            // length is limited.
            RuleFor(xx => xx.TaxState)
                .MaximumLength(5)
                .WithMessage("Tax State Can't Exceed the Limit of 5 Character's");


            RuleFor(xx => xx.BranchID)
               .NotEmpty()
               .WithMessage("Branch ID Can't Be Empty")
                .MaximumLength(20)
               .WithMessage("Branch ID Can't Exceed the Limit of 20 Character's");


            RuleFor(xx => xx.SubBranchID)
               .MaximumLength(20)
               .WithMessage("Sub Branch ID Can't Exceed the Limit of 20 Character's");


            RuleFor(xx => xx.GSTRegNo)
               .MaximumLength(20)
               .WithMessage("GST Reg. No Can't Exceed the Limit of 20 Character's");


            // The pattern requires exactly 15 characters: 2 digits, 5 uppercase letters, 4 digits,
            // 1 uppercase letter, then 3 digits or uppercase letters. Lowercase input fails. A
            // blank value skips this rule through When and passes.
            RuleFor(xx => xx.GSTRegNo)
               .Matches("^[0-9]{2}[A-Z]{5}[0-9]{4}[A-Z]{1}[0-9A-Z]{1}[0-9A-Z]{1}[0-9A-Z]{1}$")
               .WithMessage("GST Reg. No. Not in Correct Formate")
               .When(xx => !string.IsNullOrEmpty(xx.GSTRegNo));


            RuleFor(xx => xx.PANNo)
               .MaximumLength(10)
               .WithMessage("PAN No. Can't Exceed the Limit of 10 Character's")
               .When(xx => !string.IsNullOrEmpty(xx.PANNo));


            // Letters may be either case. The pattern allows 5 letters, 4 digits and 1 letter, so
            // any match is exactly 10 characters long. A blank PAN skips both PAN rules and is
            // accepted.
            RuleFor(xx => xx.PANNo)
               .Matches("^[A-Za-z]{5}\\d{4}[A-Za-z]{1}$")
               .WithMessage("PAN Number is Not in Correct Format")
               .When(xx => !string.IsNullOrEmpty(xx.PANNo));


            RuleFor(xx => xx.RMCode)
               .MaximumLength(20)
               .WithMessage("RM Code Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.AccountCategory)
                .MaximumLength(20)
               .WithMessage("Account Category Can't Exceed the Limit of 20 Character's");
        }
    }
}
