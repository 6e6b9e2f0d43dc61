/*
 * Validates a UCIICEXClientDetail record with FluentValidation rules that the constructor
 * registers once and FluentValidation evaluates when Validate is called. The rules are of three
 * kinds: length caps that apply only when a value is present, required fields, and code whitelists
 * for Category and Gender. There are also dependency groups where a filled identity number
 * (driving licence, voter ID, ration/Aadhar, passport) makes its issue place and dates mandatory.
 * Each rule is independent, so one record can collect several failures at once, each keyed by the
 * property name given in the rule or passed to AddFailure.
 */
using System;
using System.Web;
using FluentValidation;
using Dravonix.Models.Masters.UCIICEXMaster;

namespace Dravonix.Models.MastersValidator.UCIICEXValidation
{
    /// <summary>
    /// Holds no state of its own; all behaviour lives in the rules added by the constructor, so an
    /// instance can be reused for many records.
    /// </summary>
    public class UCIICEXClientDetailValidation : AbstractValidator<UCIICEXClientDetail>
    {
        /// <summary>
        /// Rules are registered in this order, and failures are reported in the same order.
        /// </summary>
        public UCIICEXClientDetailValidation()
        {
            #region Main Validation - Starts
            RuleFor(xx => xx.Category).NotEmpty().WithMessage("Category Can't Be Empty");
            // The When guard skips the length check for null or empty values, so a blank
            // RecordType is reported only by the NotEmpty rule below; "AB" fails here with the
            // one-character message.
            RuleFor(xx => xx.RecordType).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.RecordType)).WithMessage("Record Type Can Have Only 1 Charater");
            RuleFor(xx => xx.RecordType).NotEmpty().WithMessage("Record Type Can't Be Empty");
            RuleFor(xx => xx.ClientCode).MaximumLength(12).When(xx => !string.IsNullOrEmpty(xx.ClientCode)).WithMessage("Client Code Can Have Max 12 Charater's");
            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty");
            RuleFor(xx => xx.PAN).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.PAN)).WithMessage("PAN ID Can Have Max 10 Charater's");
            RuleFor(xx => xx.PAN).NotEmpty().WithMessage("PAN ID Can't Be Empty");
            RuleFor(xx => xx.Category).NotEmpty().WithMessage("Category Can't Be Empty");
            RuleFor(xx => xx.Category).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.Category)).WithMessage("Category Can Have Max 2 Charater's");
            // A whole-object rule, so the failure must name "Category" explicitly. Equals is an
            // ordinal, case-sensitive comparison: "01" passes, while "1" or "1 " fail. A blank
            // Category is skipped here and left to the NotEmpty rule.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category) && (!data.Category.Equals("01") && !data.Category.Equals("06") &&
                  !data.Category.Equals("13") && !data.Category.Equals("14") &&
                  !data.Category.Equals("15") && !data.Category.Equals("16") &&
                  !data.Category.Equals("17") && !data.Category.Equals("99")))
                    if (!string.IsNullOrEmpty(data.Category))
                        context.AddFailure("Category", "Category Must Be One Of 01,06,13,14,15,16,17,99");
            });
            RuleFor(xx => xx.Gender).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.Gender)).WithMessage("Gender Can't Be Empty");
            // Gender is mandatory only when Category is exactly "01"; under any other category,
            // including an invalid one, a blank Gender passes.
            RuleFor(xx => xx.Gender).NotEmpty().When(xx => !string.IsNullOrEmpty(xx.Category) && xx.Category.ToString().Equals("01")).WithMessage("Gender Can't Be Empty");
            // When present, Gender must be exactly "M" or "F"; lowercase "m" fails, and "MF" fails
            // both this rule and the one-character length rule.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Gender) && (!data.Gender.Equals("M") && !data.Gender.Equals("F")))
                {
                    context.AddFailure("Gender", "Gender Have Wrong Value");
                }
            });
            RuleFor(xx => xx.Title).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.Title)).WithMessage("Title Can Have Max 10 Charater's");
            RuleFor(xx => xx.Initials).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.Initials)).WithMessage("Initials Can Have Max 20 Charater's");
            // ClientName is capped at 50 characters while Name below allows 160, so the two fields
            // cannot be assumed to hold the same value.
            RuleFor(xx => xx.ClientName).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.ClientName)).WithMessage("Client Name Can Have Max 50 Charater's");
            RuleFor(xx => xx.ClientName).NotEmpty().WithMessage("Client Name Can't Be Empty");
            RuleFor(xx => xx.Name).MaximumLength(160).When(xx => !string.IsNullOrEmpty(xx.Name)).WithMessage("Name Can Have Max 160 Charatre's");
            RuleFor(xx => xx.Name).NotEmpty().WithMessage("Name Can't Be Empty");
            // NotEmpty rejects null as well as the default value of the property's type, so an
            // unset date fails here.
            RuleFor(xx => xx.DOB).NotEmpty().WithMessage("DOB/DOC Can't Be Empty");
            RuleFor(xx => xx.Nationality).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.Nationality)).WithMessage("Nationality Can Have Max  2 Charater's");
            RuleFor(xx => xx.ResidenceCountry).MaximumLength(2).When(xx => !string.IsNullOrEmpty(xx.ResidenceCountry)).WithMessage("Residence Country Can Have Max 2 Charater's");
            RuleFor(xx => xx.DisposalType).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.DisposalType)).WithMessage("Disposal Type can have Max 1 Charater");
            RuleFor(xx => xx.Disposal).MaximumLength(80).When(xx => !string.IsNullOrEmpty(xx.Disposal)).WithMessage("Disposal Can HAve Max 80 Charater's");
            RuleFor(xx => xx.Remarks).MaximumLength(80).When(xx => !string.IsNullOrEmpty(xx.Remarks)).WithMessage("Remark can Have Max 80 Charater's");
            RuleFor(xx => xx.DrivingLicenseNo).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.DrivingLicenseNo)).WithMessage("Driving License No can Have Max 30 Charater's");
            RuleFor(xx => xx.DrivingLicenseIssuePlace).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.DrivingLicenseIssuePlace)).WithMessage("Driving License Issue Place Can Have Max 30 Charater's");
            // Each missing companion field adds its own failure, so a licence number supplied
            // alone produces three failures. The dates are checked only for null, not for order or
            // range, and with no licence number none of the companion fields are required.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.DrivingLicenseNo))
                {
                    if (string.IsNullOrEmpty(data.DrivingLicenseIssuePlace))
                    {
                        context.AddFailure("DrivingLicenseIssuePlace", "Driving License Issue Place Can't Be Empty if DrivingLicenseNo is Not Empty");
                    }
                    if (data.DrivingLicenseIssueDate == null)
                    {
                        context.AddFailure("DrivingLicenseIssueDate", "Driving License Issue Date Can't Be Empty if DrivingLicenseNo is Not Empty");
                    }
                    if (data.DrivingLicenseExpiryDate == null)
                    {
                        context.AddFailure("DrivingLicenseExpiryDate", "Driving License Expiry Date Can't Be Empty if DrivingLicenseNo is Not Empty");
                    }
                }
            });
            RuleFor(xx => xx.VoterID).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.VoterID)).WithMessage("Voter ID can Have Max 30 Charater's");
            RuleFor(xx => xx.VoterIDIssuPlace).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.VoterIDIssuPlace)).WithMessage("Voter ID Issue Place Can Have Max 30 Charater's");
            // Same pattern as the driving licence group: a voter ID makes its issue place, issue
            // date and expiry date mandatory. Note that the property name VoterIDIssuPlace is
            // spelled that way in the model.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.VoterID))
                {
                    if (string.IsNullOrEmpty(data.VoterIDIssuPlace))
                    {
                        context.AddFailure("VoterIDIssuPlace", "VoterID Issue Place Can't Be Empty if VoterID is Not Empty");
                    }
                    if (data.VoterIDIssueDate == null)
                    {
                        context.AddFailure("VoterIDIssueDate", "VoterID Issue Date Can't Be Empty if VoterID is Not Empty");
                    }
                    if (data.VoterIDExpiryDate == null)
                    {
                        context.AddFailure("VoterIDExpiryDate", "VoterID Expiry Date Can't Be Empty if VoterID is Not Empty");
                    }
                }
            });
            RuleFor(xx => xx.RationAadharNo).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.RationAadharNo)).WithMessage("Ration/Aadhar No can Have Max 30 Charater's");
            RuleFor(xx => xx.RationAadharIssuePlace).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.RationAadharIssuePlace)).WithMessage("Ration Aadhar Issue Place Can Have Max 30 Charater's");
            // Unlike the other identity groups, only the issue place and issue date are required
            // here; no expiry date is checked for a ration/Aadhar number.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.RationAadharNo))
                {
                    if (string.IsNullOrEmpty(data.RationAadharIssuePlace))
                    {
                        context.AddFailure("RationAadharIssuePlace", "Ration/Aadhar Issue Place Can't Be Empty if RationAadharNo is Not Empty");
                    }
                    if (data.RationAadharIssueDate == null)
                    {
                        context.AddFailure("RationAadharIssueDate", "Ration/Aadhar Issue Date Can't Be Empty if RationAadharNo is Not Empty");
                    }
                }
            });
            RuleFor(xx => xx.PassportNo).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.PassportNo)).WithMessage("Passport No can Have Max 30 Charater's");
            RuleFor(xx => xx.PassportIssuePlace).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.PassportIssuePlace)).WithMessage("Passport Issue Place Can Have Max 30 Charater's");
            // A passport number requires issue place, issue date and expiry date, each reported
            // separately when missing.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.PassportNo))
                {
                    if (string.IsNullOrEmpty(data.PassportIssuePlace))
                    {
                        context.AddFailure("PassportIssuePlace", "Passport Issue Place Can't Be Empty if PassportNo is Not Empty");
                    }
                    if (data.PassportIssueDate == null)
                    {
                        context.AddFailure("PassportIssueDate", "Passport Issue Date Can't Be Empty if PassportNo is Not Empty");
                    }
                    if (data.PassportExpiryDate == null)
                    {
                        context.AddFailure("PassportExpiryDate", "Passport Expiry Date Can't Be Empty if PassportNo is Not Empty");
                    }
                }
            });
            // The registration fields only have length caps; no rule ties them to each other or to
            // Category.
            RuleFor(xx => xx.RegisteringAuthority).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.RegisteringAuthority)).WithMessage("Registering Authority can Have Max 30 Charater's");
            RuleFor(xx => xx.RegistrationNo).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.RegistrationNo)).WithMessage("Registration No Can Have Max 30 Charater's");
            RuleFor(xx => xx.RegistrationPlace).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.RegistrationPlace)).WithMessage("Registration Place Can Have Max 30 Charater's");
            RuleFor(xx => xx.ContactNo).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.ContactNo)).WithMessage("Contact No Can Have Max 15 Charater's");
            // MobileNo is always required and is capped at 20 characters by the following rule; a
            // null value gets only the "Can't Be Empty" message because the length rule is
            // guarded.
            RuleFor(xx => xx.MobileNo).NotEmpty().WithMessage("MobileNo Can't Be Empty");
            RuleFor(xx => xx.MobileNo).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.MobileNo)).WithMessage("MobileNo Can Have Max 20 Charater's");
            RuleFor(xx => xx.Fax).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.Fax)).WithMessage("Fax Can Have Max 20 Charater's");
            // Email is required for every record, with only a length cap of 100 characters and no
            // format check in this validator.
            RuleFor(xx => xx.Email).NotEmpty().WithMessage("EmailID Can't Be Empty");
            RuleFor(xx => xx.Email).MaximumLength(100).When(xx => !string.IsNullOrEmpty(xx.Email)).WithMessage("EmailID Can Have Max 100 Charater's");
            #endregion
        }
    }
}
