/*
 * Checks a CDSLDPMaster record with FluentValidation: one required DPID plus upper length limits
 * on its text fields. The constructor builds every rule once. Callers pass a record to the
 * inherited Validate method, which returns a result listing each failed rule with its message. The
 * rules do not change after construction, so one instance can check many records.
 */
using Dravonix.Models.CDSL.Masters;
using System;
using FluentValidation;
namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Inherits the rule list and the Validate methods from AbstractValidator, so this type only
    /// has to declare rules.
    /// </summary>
    public class CDSLMasterValidation : AbstractValidator<CDSLDPMaster>
    {
        /// <summary>
        /// Each RuleFor call adds one independent rule. Under the default cascade behaviour every
        /// rule runs on each validation, so one record can collect several failures at once instead
        /// of stopping at the first.
        /// </summary>
        public CDSLMasterValidation()
        {
            // DPID is the only required field. NotEmpty fails on null, on an empty or
            // whitespace-only string, or on a type's default value, so a record without a DPID is
            // rejected whatever its other fields hold.
            RuleFor(xx => xx.DPID).NotEmpty().WithMessage("DPID Can't Be Empty");
          
            // MaximumLength passes on null, so every field from here on is optional and checked
            // only when present. The limit is inclusive: a 100-character first name passes, and
            // 101 characters fails with this message.
            RuleFor(xx => xx.FirstName).MaximumLength(100).WithMessage("First Name Can Have Max 100 Charater's");
            RuleFor(xx => xx.MiddleName).MaximumLength(20).WithMessage("Middle Name Can Have Max 20 Charater's");
            RuleFor(xx => xx.ThirdName).MaximumLength(20).WithMessage("Third Name Can Have Max 20 Charater's");
            // A limit of one allows a single character or an empty string but nothing longer. The
            // same holds for Status, SubAccountIndication and ElecConf.
            RuleFor(xx => xx.DPType).MaximumLength(1).WithMessage("Dp Type Can Have Max 1 Charater");
            RuleFor(xx => xx.AddressLine1).MaximumLength(30).WithMessage("DP Address Line 1 Can Have 30 Charater's");
            RuleFor(xx => xx.AddressLine2).MaximumLength(30).WithMessage("DP Address Line 2 Can Have 30 Charater's");
            RuleFor(xx => xx.AddressLine3).MaximumLength(30).WithMessage("DP Address Line 3 Can Have 30 Charater's");
            RuleFor(xx => xx.City).MaximumLength(25).WithMessage("City Can Have Max 25 Charater's");
            RuleFor(xx => xx.State).MaximumLength(25).WithMessage("State Can Have Max 25 Charater's");
            RuleFor(xx => xx.Country).MaximumLength(25).WithMessage("Country Can Have Max 25 Charater's");
            RuleFor(xx => xx.PinCode).MaximumLength(10).WithMessage("Pincode Can Have Max 10 Charatre's");
            RuleFor(xx => xx.Contact1).MaximumLength(17).WithMessage("Contact 1 Can Have Max 17 Charater's");
            RuleFor(xx => xx.Contact2).MaximumLength(17).WithMessage("Contact 2 Can Have Max 17 Charater's");
            // Fax allows 80 characters here, while POAFax and OptConFax below allow 17. Each limit
            // applies only to its own property.
            RuleFor(xx => xx.Fax).MaximumLength(80).WithMessage("Fax Can Have Max 80 Charater's");
            RuleFor(xx => xx.Status).MaximumLength(1).WithMessage("Status Can Have Max 1 Charater's");
            // SEBIRegistrationNo and SEBIRegNo near the end are separate properties, each with its
            // own 16-character rule, so one can fail without the other.
            RuleFor(xx => xx.SEBIRegistrationNo).MaximumLength(16).WithMessage("SEBI Registration No Can Have Max 16 Charater's");
            RuleFor(xx => xx.PDPName).MaximumLength(100).WithMessage("PDP Name Can Have Max 100 Charater's");
            RuleFor(xx => xx.BankID).MaximumLength(12).WithMessage("Bank ID Can Have Max 12 Charater's");
            RuleFor(xx => xx.BankName).MaximumLength(100).WithMessage("Bank Name Can Have Max 100 Charater's");
            RuleFor(xx => xx.BranchID).MaximumLength(12).WithMessage("Branch ID Can Have Max 12 Charater's");
            RuleFor(xx => xx.DPAccount).MaximumLength(16).WithMessage("DP Account Can Have Max 16 Charater's");
            RuleFor(xx => xx.SubAccountIndication).MaximumLength(1).WithMessage("Sub Account Indication Can Have Max 1 Charater's");
            RuleFor(xx => xx.POAFirstName).MaximumLength(100).WithMessage("POA First Name Can Have Max 100 Charater's");
            RuleFor(xx => xx.POAMiddleName).MaximumLength(20).WithMessage("POA Middle Name Can Have Max 20 Charater's");
            RuleFor(xx => xx.POALastName).MaximumLength(20).WithMessage("POA Last Name Can Have Max 20 Charater's");
            RuleFor(xx => xx.POAAddressLine1).MaximumLength(30).WithMessage("POA Address Line 1 Can Have Max 30 Charater's");
            RuleFor(xx => xx.POAAddressLine2).MaximumLength(30).WithMessage("POA Address Line 2 Can Have Max 30 Charater's");
            RuleFor(xx => xx.POAAddressLine3).MaximumLength(30).WithMessage("POA Address Line 3 Can Have Max 30 Charater's");
            RuleFor(xx => xx.POACity).MaximumLength(25).WithMessage("POA City Can Have Max 25 Charater's");
            RuleFor(xx => xx.POAState).MaximumLength(25).WithMessage("POA State Can Have Max 25 Charater's");
            RuleFor(xx => xx.POAPinCode).MaximumLength(10).WithMessage("POA PinCode Can Have Max 10 Charater's");
            RuleFor(xx => xx.POAContact1).MaximumLength(17).WithMessage("POA Contact 1 Can Have Max 17 Charater's");
            RuleFor(xx => xx.POAContact2).MaximumLength(17).WithMessage("POA Contact 2 Can Have Max 17 Charater's");
            RuleFor(xx => xx.POAFax).MaximumLength(17).WithMessage("POA Fax Can Have Max 17 Charater's");
            RuleFor(xx => xx.POAEmailID).MaximumLength(80).WithMessage("POA Email ID Can Have Max 80 Charater's");
            RuleFor(xx => xx.Title).MaximumLength(20).WithMessage("Title Can Have Max 20 Charater's");
            RuleFor(xx => xx.RegisteredContactPersonName).MaximumLength(100).WithMessage("Registered Contact Person Name Can Have Max 100 Charater's");
            RuleFor(xx => xx.Suffix).MaximumLength(20).WithMessage("Suffix Can Have Max 20 Charater's");
            RuleFor(xx => xx.OptConName).MaximumLength(100).WithMessage("Opt Con Name Can Have Max 100 Charater's");
            // WithMessage replaces the default text only for the validator just before it in the
            // chain, so each message belongs to its own length check alone.
            RuleFor(xx => xx.OptConAddress1).MaximumLength(30).WithMessage("Opt Con Address Line 1 Can Have MAx 30 Charater's");
            RuleFor(xx => xx.OptConAddress2).MaximumLength(30).WithMessage("Opt Con Address Line 2 Can Have MAx 30 Charater's");
            RuleFor(xx => xx.OptConAddress3).MaximumLength(30).WithMessage("Opt Con Address Line 3 Can Have MAx 30 Charater's");
            RuleFor(xx => xx.OptConCity).MaximumLength(25).WithMessage("Opt Con City Can Have MAx 25 Charater's");
            RuleFor(xx => xx.OptConState).MaximumLength(25).WithMessage("Opt Con Have Max 25 Charater's");
            RuleFor(xx => xx.OptConPinCode).MaximumLength(10).WithMessage("Opt Con PinCode Can Have Max 10 Charater's");
            RuleFor(xx => xx.OptConPhone1).MaximumLength(17).WithMessage("Opt Con Phone 1 Can Have Max  17 Charater's");
            RuleFor(xx => xx.OptConPhone2).MaximumLength(17).WithMessage("Opt Con Phone 2 Can Have Max  17 Charater's");
            RuleFor(xx => xx.OptConFax).MaximumLength(17).WithMessage("Opt Con Fax Can Have Max  17 Charater's");
            RuleFor(xx => xx.OptConEmail).MaximumLength(80).WithMessage("Opt Con Email ID Can Have Max  80 Charater's");
            RuleFor(xx => xx.ElecConf).MaximumLength(1).WithMessage("Elec Conf Can Have Max 1 Charater");
            // This is the last rule. A property with no rule here is never checked, so a new model
            // field needs its own line.
            RuleFor(xx => xx.SEBIRegNo).MaximumLength(16).WithMessage("SEBI Reg. No Can Have Max 16 Charater's");
        }
    }
}
