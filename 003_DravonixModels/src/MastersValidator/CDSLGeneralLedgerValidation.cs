/*
 * FluentValidation rules for a general ledger record. Required fields get a non-empty check plus a
 * length cap. Optional fields get only a length cap, and the GST and PAN numbers are also
 * format-checked when supplied. Each rule carries its own error message.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class CDSLGeneralLedgerValidation : AbstractValidator<CDSLGeneralLedger>
    {
        public CDSLGeneralLedgerValidation()
        {
            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty").MaximumLength(20).WithMessage("Client Code Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.Name).NotEmpty().WithMessage("Name Can't Be Empty").MaximumLength(250).WithMessage("Name Can't Exceed the Limit of 250 Character's");
            RuleFor(xx => xx.MainGroup).NotEmpty().WithMessage("Main Group Can't Be Empty").MaximumLength(100).WithMessage("Main Group Can't Exceed the Limit of 100 Character's");
            // With no NotEmpty in front, a null value passes this rule, so the field stays
            // optional.
            RuleFor(xx => xx.TaxState).MaximumLength(5).WithMessage("Tax State Can't Exceed the Limit of 5 Character's");
            RuleFor(xx => xx.BranchID).NotEmpty().WithMessage("Branch ID Can't Be Empty").MaximumLength(20).WithMessage("Branch ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.SubBranchID).MaximumLength(20).WithMessage("Sub Branch ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.GSTRegNo).MaximumLength(20).WithMessage("GST Reg. No Can't Exceed the Limit of 20 Character's");
            // The When condition skips null or empty values. Matches needs exactly 15 characters:
            // two digits, five capitals, four digits, one capital, then three capitals or digits.
            // For example, "27ABCDE1234F1Z5" passes.
            RuleFor(xx => xx.GSTRegNo).Matches(@"^[0-9]{2}[A-Z]{5}[0-9]{4}[A-Z]{1}[0-9A-Z]{1}[0-9A-Z]{1}[0-9A-Z]{1}$").When(xx => !string.IsNullOrEmpty(xx.GSTRegNo)).WithMessage("GST Reg. No. Not in Correct Formate");
            RuleFor(xx => xx.PANNo).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.PANNo)).WithMessage("PAN No. Can't Exceed the Limit of 10 Character's");
            // The pattern needs exactly ten characters, five letters, four digits and one letter,
            // and it accepts either case. For example, "abcde1234f" passes.
            RuleFor(xx => xx.PANNo).Matches(@"^[A-Za-z]{5}\d{4}[A-Za-z]{1}$").When(xx => !string.IsNullOrEmpty(xx.PANNo)).WithMessage("PAN Number is Not in Correct Format");
            RuleFor(xx => xx.RMCode).MaximumLength(20).WithMessage("RM Code Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.AccountCategory).MaximumLength(20).WithMessage("Account Category Can't Exceed the Limit of 20 Character's");
        }
    }
}
