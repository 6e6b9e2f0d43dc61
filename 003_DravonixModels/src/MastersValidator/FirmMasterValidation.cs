/*
 * Checks a FirmMaster with FluentValidation. GroupID, FirmID, FirmName and RegisteredAddress are
 * required. Every other field listed has a length cap, and the three email fields, PANNo and
 * GSTRegistrationNo also get a pattern check. Each pattern rule is guarded by When, so it runs
 * only on a non-empty value and leaves null or empty optional fields valid. All rules are built in
 * the constructor, and each failing rule adds its own message.
 */
using System;
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class FirmMasterValidation:AbstractValidator<FirmMaster>
    {
        public FirmMasterValidation()
        {
            // NotEmpty also rejects whitespace-only text. A value that passes it can still fail
            // the 20-character cap and get the second message.
            RuleFor(xx => xx.GroupID).NotEmpty().WithMessage("Group ID Can't be Empty").MaximumLength(20).WithMessage("Group ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.FirmID).NotEmpty().WithMessage("Firm ID Can't be Empty").MaximumLength(20).WithMessage("Firm ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.FirmName).NotEmpty().WithMessage("Firm Name Can't be Empty").MaximumLength(250).WithMessage("Firm Name Can't Exceed the Limit of 250 Character's");
            RuleFor(xx => xx.RegisteredAddress).NotEmpty().WithMessage("Registered Address Can't be Empty").MaximumLength(300).WithMessage("Firm Address Can't Exceed the Limit of 300 Character's");
            RuleFor(xx => xx.RegistedrePhone).MaximumLength(50).WithMessage("Registedre Phone Can't Exceed the Limit of 50 Character's");
            RuleFor(xx => xx.RegisteredFax).MaximumLength(50).WithMessage("Registered Fax Can't Exceed the Limit of 50 Character's");
            RuleFor(xx => xx.RegisteredEmail).MaximumLength(100).WithMessage("Registered Email Can't Exceed the Limit of 100 Character's");
            RuleFor(xx => xx.RegisteredEmail).Matches("^[a-zA-Z0-9.!#$%&'*+/=?^_`{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*$").WithMessage("Registered Email ID Not in Correct Formate").When(xx => !String.IsNullOrEmpty(xx.RegisteredEmail));
            RuleFor(xx => xx.CorporateAddress).MaximumLength(500).WithMessage("Corporate Address Can't Exceed the Limit of 500 Character's");
            RuleFor(xx => xx.CorporatePhone).MaximumLength(50).WithMessage("Corporate Phone Can't Exceed the Limit of 50 Character's");
            RuleFor(xx => xx.CorporateFax).MaximumLength(50).WithMessage("Corporate Fax Can't Exceed the Limit of 50 Character's");
            RuleFor(xx => xx.CorporateEmail).MaximumLength(100).WithMessage("Corporate Email Can't Exceed the Limit of 100 Character's");
            RuleFor(xx => xx.CorporateEmail).Matches("^[a-zA-Z0-9.!#$%&'*+/=?^_`{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*$").WithMessage("Corporate Email ID Not in Correct Formate").When(xx => !String.IsNullOrEmpty(xx.CorporateEmail));
            RuleFor(xx => xx.InvesterEmail).MaximumLength(100).WithMessage("Invester Email Can't Exceed the Limit of 100 Character's");
            RuleFor(xx => xx.InvesterEmail).Matches("^[a-zA-Z0-9.!#$%&'*+/=?^_`{|}~-]+@[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?(?:\\.[a-zA-Z0-9](?:[a-zA-Z0-9-]{0,61}[a-zA-Z0-9])?)*$").WithMessage("Invester Email ID Not in Correct Formate").When(xx => !String.IsNullOrEmpty(xx.InvesterEmail));
            RuleFor(xx => xx.PANNo).MaximumLength(10).WithMessage("PAN No. Can't Exceed the Limit of 10 Character's");
            // Only the end of the value is anchored, but the pattern needs ten characters and
            // MaximumLength(10) allows no more. Together they accept exactly five letters, four
            // digits and one letter, in either case, such as ABCDE1234F.
            RuleFor(xx => xx.PANNo).Matches(@"[A-Za-z]{5}\d{4}[A-Za-z]{1}$").WithMessage("PAN No. Not in Correct Formate").When(xx => !String.IsNullOrEmpty(xx.PANNo));
            RuleFor(xx => xx.GSTServiceCode).MaximumLength(10).WithMessage("GST Service Code Can't Exceed the Limit of 10 Character's");
            RuleFor(xx => xx.GSTServiceName).MaximumLength(50).WithMessage("GST Service Name Can't Exceed the Limit of 50 Character's");
            RuleFor(xx => xx.Place).MaximumLength(50).WithMessage("Place Can't Exceed the Limit of 50 Character's");
            RuleFor(xx => xx.Website).MaximumLength(100).WithMessage("Website Can't Exceed the Limit of 100 Character's");
            RuleFor(xx => xx.GSTRegistrationNo).MaximumLength(20).WithMessage("GST RegistrationNo Can't Exceed the Limit of 20 Character's");
            // Unlike PANNo, letters here must be upper case. The anchored pattern fixes the length
            // at 15, as in 12ABCDE3456F7G8, so any other length fails even within the 20-character
            // cap.
            RuleFor(xx => xx.GSTRegistrationNo).Matches("^[0-9]{2}[A-Z]{5}[0-9]{4}[A-Z]{1}[0-9A-Z]{1}[0-9A-Z]{1}[0-9A-Z]{1}$").WithMessage("GST No Not in Correct Formate").When(xx => !String.IsNullOrEmpty(xx.GSTRegistrationNo));
            RuleFor(xx => xx.CIN).MaximumLength(25).WithMessage("CIN Can't Exceed the Limit of 25 Character's");
            RuleFor(xx => xx.SEBIRegistrationNo).MaximumLength(20).WithMessage("SEBI RegistrationNo Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.AuthorizedSignatory).MaximumLength(150).WithMessage("Authorized Signatory Can't Exceed the Limit of 150 Character's");
        }
    }
}
