/*
 * Checks a client address record with FluentValidation and reports each broken rule as a message
 * tied to a property name. The constructor adds rules per field that cap lengths and require
 * values. It then adds one rule over the whole object that reads the AddressProof code and
 * requires extra proof fields that depend on that code. The rules are built once, when the
 * validator is created, and each Validate call runs them against the same record. The validator
 * keeps no other state, so the rules are all it holds.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCINCDXMaster;
using System;
using System.Web;

namespace Dravonix.Models.MastersValidator.UCINCDXValidation
{
    /// <summary>
    /// Validates one UCINCDXClientAddressDetail and declares no fields of its own. Every check is
    /// set up in the constructor.
    /// </summary>
    public class UCINCDXClientAddressValidation : AbstractValidator<UCINCDXClientAddressDetail>
    {
        public UCINCDXClientAddressValidation()
        {
            // To Validate Address Line 1 Contain
            RuleFor(xx => xx.AddressLine1).MaximumLength(55).WithMessage("Address Lien 1 Can Have Max 55 Character's");

            // To Validate Address Line 1 Can't Be Empty
            RuleFor(xx => xx.AddressLine1).NotEmpty().WithMessage("Address Line 1 Can't Be Empty");

            // To Validate Address Line 2 Contain
            RuleFor(xx => xx.AddressLine2).MaximumLength(55).WithMessage("Address Lien 2 Can Have Max 55 Character's");

            // To Validate Address Line 3 Contain
            RuleFor(xx => xx.AddressLine3).MaximumLength(55).WithMessage("Address Lien 3 Can Have Max 55 Character's");

            // To Validate City Contain
            RuleFor(xx => xx.City).MaximumLength(25).WithMessage("City Can Have Max 25 Character's");

            // To Validate City Can't Be Empty
            RuleFor(xx => xx.City).NotEmpty().WithMessage("City Can't Be Empty");

            // To Validate State Code Contain
            RuleFor(xx => xx.StateCode).MaximumLength(2).WithMessage("State Code Can Have Max 2 Character's");

            // To Validate State Code Can't Be Empty
            RuleFor(xx => xx.StateCode).NotEmpty().WithMessage("State Code Can't Be Empty");

            // To Validate Country Contain
            RuleFor(xx => xx.Country).MaximumLength(50).WithMessage("Country Can Have Max 50 Character's");

            // To Validate Country Can't Be Empty
            RuleFor(xx => xx.Country).NotEmpty().WithMessage("Country Can't Be Empty");

            // To Validate PINCode Contain
            RuleFor(xx => xx.PINCode).MaximumLength(6).WithMessage("PinCode Can Have Max 6 Character's");

            // To Validate PINCode Can't Be Empty
            RuleFor(xx => xx.PINCode).NotEmpty().WithMessage("PinCode Can't Be Empty");

            // This rule works on the whole object because the proof fields it requires depend on
            // the value of another property. context.AddFailure records a message under the
            // property name given as a string and does not stop the remaining checks, so one
            // record can collect several failures here.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // When AddressProof is null or empty, nothing in this block runs and no proof
                // field is required.
                if (!string.IsNullOrEmpty(data.AddressProof))
                {
                    // string.Equals compares ordinally and is case-sensitive, so "1" or " 01"
                    // match no branch. Any code outside "01" to "14" also falls through without
                    // adding a failure.
                    if (data.AddressProof.Equals("01"))
                    {
                        // Codes 01 to 07 require a reference number, City and a proof date. Code
                        // 01 is the only one that also requires AddressProofExpiry.
                        if (string.IsNullOrEmpty(data.AddressProofRefNo))
                            context.AddFailure("AddressProofRefNo", "Address Proof Ref. No Can't Be Empty if Address Proof is 01");
                        // string.IsNullOrEmpty does not count whitespace as empty, but the earlier
                        // NotEmpty rule on City does. An empty City under codes 01 to 07 is
                        // therefore reported twice against City, once by each rule.
                        if (string.IsNullOrEmpty(data.City))
                            context.AddFailure("City", "City Can't Be Empty if Address Proof is 01");
                        // Only null fails this check. Any non-null date passes, with no test of
                        // its range and none comparing it with the expiry.
                        if (data.AddressProofDate == null)
                            context.AddFailure("AddressProofDate", "Address Proof Date Can't Be Empty if Address Proof is 01");
                        // The expiry check uses the same null test as the date above, and it is
                        // required only for code 01.
                        if (data.AddressProofExpiry == null)
                            context.AddFailure("AddressProofExpiry", "Address Proof Expiry Can't Be Empty if Address Proof is 01");
                    }
                    else if (data.AddressProof.Equals("02"))
                    {
                        // The branches for codes 02 to 07 differ only in the code quoted in their
                        // messages. To change what this group requires, each branch must be edited
                        // separately.
                        if (string.IsNullOrEmpty(data.AddressProofRefNo))
                            context.AddFailure("AddressProofRefNo", "Address Proof Ref. No Can't Be Empty if Address Proof is 02");
                        if (string.IsNullOrEmpty(data.City))
                            context.AddFailure("City", "City Can't Be Empty if Address Proof is 02");
                        if (data.AddressProofDate == null)
                            context.AddFailure("AddressProofDate", "Address Proof Date Can't Be Empty if Address Proof is 02");
                    }
                    else if (data.AddressProof.Equals("03"))
                    {
                        if (string.IsNullOrEmpty(data.AddressProofRefNo))
                            context.AddFailure("AddressProofRefNo", "Address Proof Ref. No Can't Be Empty if Address Proof is 03");
                        if (string.IsNullOrEmpty(data.City))
                            context.AddFailure("City", "City Can't Be Empty if Address Proof is 03");
                        if (data.AddressProofDate == null)
                            context.AddFailure("AddressProofDate", "Address Proof Date Can't Be Empty if Address Proof is 03");
                    }
                    else if (data.AddressProof.Equals("04"))
                    {
                        if (string.IsNullOrEmpty(data.AddressProofRefNo))
                            context.AddFailure("AddressProofRefNo", "Address Proof Ref. No Can't Be Empty if Address Proof is 04");
                        if (string.IsNullOrEmpty(data.City))
                            context.AddFailure("City", "City Can't Be Empty if Address Proof is 04");
                        if (data.AddressProofDate == null)
                            context.AddFailure("AddressProofDate", "Address Proof Date Can't Be Empty if Address Proof is 04");
                    }
                    else if (data.AddressProof.Equals("05"))
                    {
                        if (string.IsNullOrEmpty(data.AddressProofRefNo))
                            context.AddFailure("AddressProofRefNo", "Address Proof Ref. No Can't Be Empty if Address Proof is 05");
                        if (string.IsNullOrEmpty(data.City))
                            context.AddFailure("City", "City Can't Be Empty if Address Proof is 05");
                        if (data.AddressProofDate == null)
                            context.AddFailure("AddressProofDate", "Address Proof Date Can't Be Empty if Address Proof is 05");
                    }
                    else if (data.AddressProof.Equals("06"))
                    {
                        if (string.IsNullOrEmpty(data.AddressProofRefNo))
                            context.AddFailure("AddressProofRefNo", "Address Proof Ref. No Can't Be Empty if Address Proof is 06");
                        if (string.IsNullOrEmpty(data.City))
                            context.AddFailure("City", "City Can't Be Empty if Address Proof is 06");
                        if (data.AddressProofDate == null)
                            context.AddFailure("AddressProofDate", "Address Proof Date Can't Be Empty if Address Proof is 06");
                    }
                    else if (data.AddressProof.Equals("07"))
                    {
                        if (string.IsNullOrEmpty(data.AddressProofRefNo))
                            context.AddFailure("AddressProofRefNo", "Address Proof Ref. No Can't Be Empty if Address Proof is 07");
                        if (string.IsNullOrEmpty(data.City))
                            context.AddFailure("City", "City Can't Be Empty if Address Proof is 07");
                        if (data.AddressProofDate == null)
                            context.AddFailure("AddressProofDate", "Address Proof Date Can't Be Empty if Address Proof is 07");
                    }
                    else if (data.AddressProof.Equals("08"))
                    {
                        // From code 08 onward the required set changes: AddressProofIssuedBy
                        // becomes mandatory, and City is not checked again here, so only the base
                        // NotEmpty rule covers it.
                        if (string.IsNullOrEmpty(data.AddressProofIssuedBy))
                            context.AddFailure("AddressProofIssuedBy", "Address Proof Issued By Can't Be Empty if Address Proof is 08");
                        if (string.IsNullOrEmpty(data.AddressProofRefNo))
                            context.AddFailure("AddressProofRefNo", "Address Proof Ref. No Can't Be Empty if Address Proof is 08");
                        // As in the earlier codes, the proof date must be non-null, and no code
                        // from 08 to 14 requires an expiry.
                        if (data.AddressProofDate == null)
                            context.AddFailure("AddressProofDate", "Address Proof Date Can't Be Empty if Address Proof is 08");
                    }
                    else if (data.AddressProof.Equals("09"))
                    {
                        if (string.IsNullOrEmpty(data.AddressProofIssuedBy))
                            context.AddFailure("AddressProofIssuedBy", "Address Proof Issued By Can't Be Empty if Address Proof is 09");
                        if (string.IsNullOrEmpty(data.AddressProofRefNo))
                            context.AddFailure("AddressProofRefNo", "Address Proof Ref. No Can't Be Empty if Address Proof is 09");
                        if (data.AddressProofDate == null)
                            context.AddFailure("AddressProofDate", "Address Proof Date Can't Be Empty if Address Proof is 09");
                    }
                    else if (data.AddressProof.Equals("10"))
                    {
                        if (string.IsNullOrEmpty(data.AddressProofIssuedBy))
                            context.AddFailure("AddressProofIssuedBy", "Address Proof Issued By Can't Be Empty if Address Proof is 10");
                        if (string.IsNullOrEmpty(data.AddressProofRefNo))
                            context.AddFailure("AddressProofRefNo", "Address Proof Ref. No Can't Be Empty if Address Proof is 10");
                        if (data.AddressProofDate == null)
                            context.AddFailure("AddressProofDate", "Address Proof Date Can't Be Empty if Address Proof is 10");
                    }
                    else if (data.AddressProof.Equals("11"))
                    {
                        // Codes 08 to 14 make the same three checks, in the same order, so their
                        // messages come out in a matching sequence whatever the code.
                        if (string.IsNullOrEmpty(data.AddressProofIssuedBy))
                            context.AddFailure("AddressProofIssuedBy", "Address Proof Issued By Can't Be Empty if Address Proof is 11");
                        if (string.IsNullOrEmpty(data.AddressProofRefNo))
                            context.AddFailure("AddressProofRefNo", "Address Proof Ref. No Can't Be Empty if Address Proof is 11");
                        if (data.AddressProofDate == null)
                            context.AddFailure("AddressProofDate", "Address Proof Date Can't Be Empty if Address Proof is 11");
                    }
                    else if (data.AddressProof.Equals("12"))
                    {
                        if (string.IsNullOrEmpty(data.AddressProofIssuedBy))
                            context.AddFailure("AddressProofIssuedBy", "Address Proof Issued By Can't Be Empty if Address Proof is 12");
                        if (string.IsNullOrEmpty(data.AddressProofRefNo))
                            context.AddFailure("AddressProofRefNo", "Address Proof Ref. No Can't Be Empty if Address Proof is 12");
                        if (data.AddressProofDate == null)
                            context.AddFailure("AddressProofDate", "Address Proof Date Can't Be Empty if Address Proof is 12");
                    }
                    else if (data.AddressProof.Equals("13"))
                    {
                        if (string.IsNullOrEmpty(data.AddressProofIssuedBy))
                            context.AddFailure("AddressProofIssuedBy", "Address Proof Issued By Can't Be Empty if Address Proof is 13");
                        if (string.IsNullOrEmpty(data.AddressProofRefNo))
                            context.AddFailure("AddressProofRefNo", "Address Proof Ref. No Can't Be Empty if Address Proof is 13");
                        if (data.AddressProofDate == null)
                            context.AddFailure("AddressProofDate", "Address Proof Date Can't Be Empty if Address Proof is 13");
                    }
                    else if (data.AddressProof.Equals("14"))
                    {
                        // Code 14 is the last value handled. A code such as "15" passes this rule
                        // with no proof field required.
                        if (string.IsNullOrEmpty(data.AddressProofIssuedBy))
                            context.AddFailure("AddressProofIssuedBy", "Address Proof Issued By Can't Be Empty if Address Proof is 14");
                        if (string.IsNullOrEmpty(data.AddressProofRefNo))
                            context.AddFailure("AddressProofRefNo", "Address Proof Ref. No Can't Be Empty if Address Proof is 14");
                        if (data.AddressProofDate == null)
                            context.AddFailure("AddressProofDate", "Address Proof Date Can't Be Empty if Address Proof is 14");
                    }
                }
            });
        }
    }
}
