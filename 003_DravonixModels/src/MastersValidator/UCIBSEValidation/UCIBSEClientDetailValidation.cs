/*
 * Checks a client master record before it is accepted and reports each broken rule as a failure on
 * a named property. The constructor registers everything: simple per-field rules (required, exact
 * or maximum length), and whole-object Custom rules for the code lists and the cross-field rules
 * that compare ClientType, Category, ContactDetail, SMSEmailFacility and IncomeNetworthType. The
 * validator holds no state of its own; every rule reads only the record being validated. Under
 * FluentValidation's default cascade settings one bad record can yield several messages, and some
 * properties can be reported more than once by different rules.
 */
using FluentValidation;
using FluentValidation.Validators;
using Dravonix.Models.Masters.UCIBSEMaster;
using System;
using Dravonix.Utility;

namespace Dravonix.Models.MastersValidator.UCIBSEValidation
{
    /// <summary>
    /// Rules are registered against UCIBSEClientDetail, so Validate on an instance of this class
    /// returns a result whose errors carry the property names passed to AddFailure or taken from
    /// the RuleFor expressions.
    /// </summary>
    public class UCIBSEClientDetailValidation : AbstractValidator<UCIBSEClientDetail>
    {
        /// <summary>
        /// Rules run in the order they are added here, so the order of messages in a result follows
        /// this sequence. Adding or moving a rule changes that order but not which rules pass or
        /// fail.
        /// </summary>
        public UCIBSEClientDetailValidation()
        {
            RuleFor(xx => xx.Category).NotEmpty().WithMessage("Category Can't Be Empty");
            RuleFor(xx => xx.NewModifyFlag).NotEmpty().WithMessage("New/Modify Flag Can't Be Empty");
            RuleFor(xx => xx.ClientType).NotEmpty().WithMessage("Client Type Can't Be Empty");
            // Only length is checked here, with FluentValidation's default message. The Custom
            // rule below narrows the value to a fixed code list. A four-character value fails both
            // rules, and a null value fails only NotEmpty because of the When guard.
            RuleFor(xx => xx.ClientType).MaximumLength(3).When(xx => !String.IsNullOrEmpty(xx.ClientType));
            // Comparison uses string.Equals, which is ordinal and case-sensitive, so "i" or "ni"
            // is rejected. A null or empty ClientType is skipped because NotEmpty above already
            // reports it.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.ClientType))
                {
                    if (!data.ClientType.Equals("I") && !data.ClientType.Equals("NI") && !data.ClientType.Equals("INS"))
                    {
                        context.AddFailure("ClientType", "Client Type Have Wrong Value");
                    }
                }
            });
            RuleFor(xx => xx.ClientStatus).NotEmpty().WithMessage("Client Status Can't Be Empty");
            RuleFor(xx => xx.ClientStatus).MaximumLength(2).When(xx => !String.IsNullOrEmpty(xx.ClientStatus)).WithMessage("Client Status Can Have Max 2 Character's");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.ClientStatus) && !data.ClientStatus.Equals("OW") && !data.ClientStatus.Equals("CL") && !data.ClientStatus.Equals("IN"))
                {
                    context.AddFailure("ClientStatus", "Client Status Have Wrong Value");
                }
                if (!String.IsNullOrEmpty(data.ClientType) && !String.IsNullOrEmpty(data.ClientStatus))
                {
                    if (data.ClientType.Equals("I") || data.ClientType.Equals("NI"))
                    {
                        if (!data.ClientStatus.Equals("OW") && !data.ClientStatus.Equals("CL"))
                        {
                            context.AddFailure("ClientStatus", "Client Status Can Have Only OW and CL in Case of Client Type is Individual Or Non-Individual");
                            return;
                        }
                    }
                    else if (data.ClientType.Equals("INS"))
                    {
                        if (!data.ClientStatus.Equals("IN"))
                        {
                            context.AddFailure("ClientStatus", "Client Status Can Have Only IN in Case of Client Type is Institution");
                        }
                    }
                }
            });
            // The client code must be present and, when present, no longer than 11 characters.
            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Cna't Be Empty");
            RuleFor(xx => xx.ClientCode).MaximumLength(11).When(xx => !String.IsNullOrEmpty(xx.ClientCode)).WithMessage("Client Code Can Have Max 11 Character's");
            RuleFor(xx => xx.PAN).NotEmpty().WithMessage("PAN No. Can't Be Empty");
            // Length(10) means exactly ten characters, so both a 9-character and an 11-character
            // PAN fail.
            RuleFor(xx => xx.PAN).Length(10).When(xx => !String.IsNullOrEmpty(xx.PAN)).WithMessage("PAN No. Must Have 10 Character's");
            // Length(1) requires exactly one character whenever PEP is given, whatever the message
            // text says.
            RuleFor(xx => xx.PEP).Length(1).When(xx => !String.IsNullOrEmpty(xx.PEP)).WithMessage("PEP Can Have Max 10 Character");
            // PEP is required for every non-empty ClientType other than INS. That includes codes
            // the ClientType rule itself rejects. When ClientType is missing, PEP is not required.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.ClientType))
                {
                    if (!data.ClientType.Equals("INS"))
                    {
                        if (String.IsNullOrEmpty(data.PEP))
                        {
                            context.AddFailure("PEP", "PEP Can't Be Empty When Client Type I or NI");
                        }
                    }
                }
            });
            // Type Of Service must be present and exactly one character. The Custom rule below
            // limits it to the digits 1 to 4.
            RuleFor(xx => xx.SMSEmailFacility).NotEmpty().WithMessage("Type Of Service Can't Be Empty");
            RuleFor(xx => xx.SMSEmailFacility).Length(1).When(xx => !String.IsNullOrEmpty(xx.SMSEmailFacility)).WithMessage("Type Of Service can Have 1 Value");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.SMSEmailFacility) && !data.SMSEmailFacility.Equals("1") && !data.SMSEmailFacility.Equals("2") && !data.SMSEmailFacility.Equals("3") && !data.SMSEmailFacility.Equals("4"))
                {
                    context.AddFailure("SMSEmailFacility", "SMS Email Facility Have Wrong Value");
                }
            });
            // The contact detail code must be present and exactly one character. The Custom rule
            // below limits it to 1, 2 or 3, and later rules use that code to decide which phone
            // fields are required.
            RuleFor(xx => xx.ContactDetail).NotEmpty().WithMessage("Contact Detail Can't Be Empty");
            RuleFor(xx => xx.ContactDetail).Length(1).When(xx => !String.IsNullOrEmpty(xx.ContactDetail)).WithMessage("Contact Detail Can Have Only 1 Character");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.ContactDetail))
                {
                    if (!data.ContactDetail.Equals("1") && !data.ContactDetail.Equals("2") && !data.ContactDetail.Equals("3"))
                    {
                        context.AddFailure("ContactDetail", "Contact Detail Have Wrong Value");
                    }
                }
            });
            // The length rule is guarded, so an empty Email is reported only by the NotEmpty rule
            // on the next line.
            RuleFor(xx => xx.Email).MaximumLength(50).When(xx => !String.IsNullOrEmpty(xx.Email)).WithMessage("Email Can Have Max 50 Character's");
            RuleFor(xx => xx.Email).NotEmpty().WithMessage("Email ID Can't Be Empty");
            RuleFor(xx => xx.MobileNo).MaximumLength(17).When(xx => !String.IsNullOrEmpty(xx.MobileNo)).WithMessage("Mobile Can Have Max 17 Character's");
            // The mobile number is required for individual and non-individual clients. Emptiness
            // is tested through Util.IsNullOrEmpty here, while most other rules use
            // String.IsNullOrEmpty.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.ClientType))
                {
                    if (data.ClientType.Equals("I") || data.ClientType.Equals("NI"))
                    {
                        if (Util.IsNullOrEmpty(data.MobileNo))
                        {
                            context.AddFailure("MobileNo", "Mobile No Can't Be Empty if Client Type is Individual or Non Individual");
                        }
                    }
                }
            });
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.SMSEmailFacility))
                {
                    if (data.SMSEmailFacility.Equals("1") || data.SMSEmailFacility.Equals("3"))
                    {
                        if (String.IsNullOrEmpty(data.MobileNo))
                        {
                            context.AddFailure("MobileNo", "Mobile No Can't Be Empty is Service Type is SMS Or SMS&Email");
                        }
                    }
                    if (!String.IsNullOrEmpty(data.ContactDetail))
                    {
                        if (data.ContactDetail.Equals("2") || data.ContactDetail.Equals("3"))
                        {
                            if (String.IsNullOrEmpty(data.MobileNo))
                            {
                                context.AddFailure("MobileNo", "Mobile No Can't Be Empty is Contact Detail is TelePhone Or Both");
                            }
                        }
                    }
                }
            });
            RuleFor(xx => xx.ResidenceSTD).MaximumLength(10).When(xx => !String.IsNullOrEmpty(xx.ResidenceSTD)).WithMessage("STD Can Have Max 10 Character's");
            // Contact detail 1 or 3 requires a residence STD code, and the rule for
            // ResidenceContactNo below applies the same condition. With contact detail 2, both
            // residence fields stay optional.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.ContactDetail))
                {
                    if (data.ContactDetail.Equals("1") || data.ContactDetail.Equals("3"))
                    {
                        if (String.IsNullOrEmpty(data.ResidenceSTD))
                        {
                            context.AddFailure("ResidenceSTD", "Residence STD Can't Be Empty if Contact Detail is 1 OR 3");
                        }
                    }
                }
            });
            RuleFor(xx => xx.ResidenceContactNo).MaximumLength(15).When(xx => !String.IsNullOrEmpty(xx.ResidenceContactNo)).WithMessage("Contact No. Can Have Max 15 Character's");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.ContactDetail))
                {
                    if (data.ContactDetail.Equals("1") || data.ContactDetail.Equals("3"))
                    {
                        if (String.IsNullOrEmpty(data.ResidenceContactNo))
                        {
                            context.AddFailure("ResidenceContactNo", "ResidenceContact No Can't Be Empty if Contact Detail is 1 OR 3");
                        }
                    }
                }
            });
            // These four clearing codes are optional and have only length limits: 14 for the CP
            // codes and 5 for the CMIDs.
            RuleFor(xx => xx.EquityCPCode).MaximumLength(14).When(xx => !String.IsNullOrEmpty(xx.EquityCPCode)).WithMessage("Equity CP Code Can Have Max 14 Character's");
            RuleFor(xx => xx.EquityCMID).MaximumLength(5).When(xx => !String.IsNullOrEmpty(xx.EquityCMID)).WithMessage("Equity CMID Can Have Max 5 Character's");
            RuleFor(xx => xx.FNOCPCode).MaximumLength(14).When(xx => !String.IsNullOrEmpty(xx.FNOCPCode)).WithMessage("FNOCP Code Can Have Max 14 Character's");
            RuleFor(xx => xx.FNOCMID).MaximumLength(5).When(xx => !String.IsNullOrEmpty(xx.FNOCMID)).WithMessage("FNOCM ID Can Have Max 5 Character's");
            // Each of these two fields must be exactly one character when given. Whether they are
            // required depends on ClientType in the rule below.
            RuleFor(xx => xx.IncomeNetworthType).Length(1).When(xx => !String.IsNullOrEmpty(xx.IncomeNetworthType)).WithMessage("Income Networth Type Can Have Only 1 Character");
            RuleFor(xx => xx.GrossAnnualIncomeRange).Length(1).When(xx => !String.IsNullOrEmpty(xx.GrossAnnualIncomeRange)).WithMessage("Income Range Can Have Only 1 Chracter");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!Util.IsNullOrEmpty(data.ClientType))
                {
                    if (data.ClientType.Equals("NI") || data.ClientType.Equals("I"))
                    {
                        if (!Util.IsNullOrEmpty(data.IncomeNetworthType))
                        {
                            if (data.IncomeNetworthType.Equals("1"))
                            {
                                if (Util.IsNullOrEmpty(data.GrossAnnualIncomeRange))
                                {
                                    context.AddFailure("GrossAnnualIncomeRange", "GrossAnnualIncomeRange Can't Be Empty if Client Types INDIVIDUALS and NON-INDIVIDUALS");
                                }
                                // The return after a missing date is what keeps the next check
                                // from reading Value on a null date. Any range failure has already
                                // been added, so both messages appear together.
                                if (!data.GrossAnnualIncomeDate.HasValue)
                                {
                                    context.AddFailure("GrossAnnualIncomeDate", "GrossAnnualIncomeDate Date Can't Be Empty if GrossAnnualIncomeRange is Present");
                                    return;
                                }

                                // The date must fall within the last year. It is compared after
                                // dropping the time part, and the comparison is strict, so a date
                                // exactly one year before today passes and one a day earlier
                                // fails.
                                if (data.GrossAnnualIncomeDate.Value.Date < DateTime.Today.AddYears(-1))
                                {
                                    context.AddFailure("GrossAnnualIncomeDate", "GrossAnnualIncomeDate Can't Be Less Than 1 year");
                                    return;
                                }
                            }

                            else if (data.IncomeNetworthType.Equals("3"))
                            {
                                if (Util.IsNullOrEmpty(data.GrossAnnualIncomeRange))
                                {
                                    context.AddFailure("GrossAnnualIncomeRange", "GrossAnnualIncomeRange Can't Be Empty if Client Types INDIVIDUALS and NON-INDIVIDUALS");
                                }
                                // Unlike type 1, a missing or stale income date here does not
                                // return, so the net worth checks below still run and add their
                                // own failures.
                                if (!data.GrossAnnualIncomeDate.HasValue)
                                {
                                    context.AddFailure("GrossAnnualIncomeDate", "GrossAnnualIncomeDate Date Can't Be Empty if GrossAnnualIncomeRange is Present");
                                }
                                else if (data.GrossAnnualIncomeDate.Value.Date < DateTime.Today.AddYears(-1))
                                {
                                    context.AddFailure("GrossAnnualIncomeDate", "GrossAnnualIncomeDate Can't Be Less Than 1 year");
                                }

                                if (!data.NetWorth.HasValue)
                                {
                                    context.AddFailure("NetWorth", "Net Worth Can't Be Empty if Client Types INDIVIDUALS and NON-INDIVIDUALS");
                                }
                                // This return is needed before reading NetWorthDate.Value. The
                                // one-year test on the following lines uses the same strict
                                // comparison as the income date.
                                if (!data.NetWorthDate.HasValue)
                                {
                                    context.AddFailure("NetWorthDate", "Net Worth Date Can't Be Empty if Gross Annual Income Range is Present");
                                    return;
                                }
                                if (data.NetWorthDate.Value.Date < DateTime.Today.AddYears(-1))
                                {
                                    context.AddFailure("NetWorthDate", "Net Worth Date Can't Be Less Than 1 year");
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // The failure is attached to GrossAnnualIncomeRange even though
                            // IncomeNetworthType is the empty field.
                            context.AddFailure("GrossAnnualIncomeRange", "Annual Income Range Should be Present");
                        }
                    }
                }
            });


            // The guarded length check and NotEmpty together mean exactly one character. An empty
            // value yields only the NotEmpty message.
            RuleFor(xx => xx.ClientActiveStatus).Length(1).When(xx => !String.IsNullOrEmpty(xx.ClientActiveStatus)).WithMessage("Client Active Status Can Have Only 1 Character");
            RuleFor(xx => xx.ClientActiveStatus).NotEmpty().WithMessage("Client Active Status Can't Be Empty");
            RuleFor(xx => xx.FirstName).MaximumLength(50).When(xx => !String.IsNullOrEmpty(xx.FirstName)).WithMessage("First Name Can Have Max 50 Character's");
            RuleFor(xx => xx.MidName).MaximumLength(50).When(xx => !String.IsNullOrEmpty(xx.MidName)).WithMessage("Mid Name Can Have Max 50 Character's");
            RuleFor(xx => xx.LastName).MaximumLength(50).When(xx => !String.IsNullOrEmpty(xx.LastName)).WithMessage("Last Name Can Have Max 50 Character's");
            // UID is optional, but when given it must be exactly twelve characters.
            RuleFor(xx => xx.UID).Length(12).When(xx => !String.IsNullOrEmpty(xx.UID)).WithMessage("UID Must Have Exectly 12 Character's");
            // DOB is required only when ClientType is I. NotEmpty also fails a value equal to its
            // type's default.
            RuleFor(xx => xx.DOB).NotEmpty().When(xx => !String.IsNullOrEmpty(xx.ClientType) && xx.ClientType.Equals("I")).WithMessage("Date Of Birth Can't Be Empty if Client Type INDIVIDUALS");
            RuleFor(xx => xx.ClientName).MaximumLength(150).When(xx => !String.IsNullOrEmpty(xx.ClientName)).WithMessage("Client Name Can Have Max 150 Charater's");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.ClientType))
                {
                    if (data.ClientType.Equals("NI") || data.ClientType.Equals("INS"))
                    {
                        if (String.IsNullOrEmpty(data.ClientName))
                        {
                            context.AddFailure("ClientName", "Client Name Can't Be Empty if Client Type is NON-INDIVIDUALS Or INSTITUTIONS");
                        }
                    }
                }
            });
            RuleFor(xx => xx.RegistrationNo).MaximumLength(50).When(xx => !String.IsNullOrEmpty(xx.RegistrationNo)).WithMessage("Registration No Can Have Max 50 Charater's");
            // Category FPI requires a registration number, and the rule for RegistrationAuthority
            // below applies the same condition. Category is only checked for being non-empty
            // elsewhere, so other codes pass through.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("FPI"))
                    {
                        if (String.IsNullOrEmpty(data.RegistrationNo))
                        {
                            context.AddFailure("RegistrationNo", "Registration No Can't Be Empty if Category is FPI");
                        }
                    }
                }
            });
            RuleFor(xx => xx.RegistrationAuthority).MaximumLength(50).When(xx => !String.IsNullOrEmpty(xx.RegistrationAuthority)).WithMessage("Registration Authority Can Have Max 50 Character's");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("FPI"))
                    {
                        if (String.IsNullOrEmpty(data.RegistrationAuthority))
                        {
                            context.AddFailure("RegistrationAuthority", "Registration Authority Can't Be Empty if Category is FPI");
                        }
                    }
                }
            }); RuleFor(xx => xx).Custom((data, context) =>
            {
                // The two checks are independent, so an INS client in category FPI with no
                // RegistrationDate gets two failures on that property.
                if (!String.IsNullOrEmpty(data.ClientType))
                {
                    if (data.ClientType.Equals("INS"))
                    {
                        if (!data.RegistrationDate.HasValue)
                        {
                            context.AddFailure("RegistrationDate", "Registration Date Can't Be Empty if Client Type is IN");
                        }
                    }
                }
                if (!String.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("FPI"))
                    {
                        if (!data.RegistrationDate.HasValue)
                        {
                            context.AddFailure("RegistrationDate", "Registration Date Can't Be Empty if Category is FPI");
                        }
                    }
                }
            });

            RuleFor(xx => xx.RegistrationPlace).MaximumLength(50).When(xx => !String.IsNullOrEmpty(xx.RegistrationPlace)).WithMessage("Registration Place Can Have Max 50 Charater's");
            RuleFor(xx => xx.ClientTypeCorporate).MaximumLength(1).When(xx => !String.IsNullOrEmpty(xx.ClientTypeCorporate)).WithMessage("ClientTypeCorporate Can Have Max 1 Charater");
            // ClientTypeCorporate is required for NI and INS. The length rule above caps it at one
            // character when given, and it must be Y to trigger the CIN rule below.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.ClientType))
                {
                    if (data.ClientType.Equals("NI") || data.ClientType.Equals("INS"))
                    {
                        if (String.IsNullOrEmpty(data.ClientTypeCorporate))
                        {
                            context.AddFailure("ClientTypeCorporate", "Client Type Corporate Can't Be Empty if Client Type is NON-INDIVIDUAL And INSTITUTIONAL");
                        }
                    }
                }
            });
            RuleFor(xx => xx.CIN).MaximumLength(21).When(xx => !String.IsNullOrEmpty(xx.CIN)).WithMessage("CIN No Can Have Max 21 Character's");
            // CIN is required when Category is BCO or ClientTypeCorporate is Y. When both hold and
            // CIN is empty, CIN gets two messages.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("BCO"))
                    {
                        if (String.IsNullOrEmpty(data.CIN))
                        {
                            context.AddFailure("CIN", "CIN No. Can't Be Empty if Category is BCO");
                        }
                    }
                }
                if (!String.IsNullOrEmpty(data.ClientTypeCorporate))
                {
                    if (data.ClientTypeCorporate.Equals("Y"))
                    {
                        if (String.IsNullOrEmpty(data.CIN))
                        {
                            context.AddFailure("CIN", "CIN No. Can't Be Empty if Client Type Corporate is 'Y'");
                        }
                    }
                }
            });
            // These five segment flags are optional and have only a one-character cap. No rule
            // limits them to particular letters.
            RuleFor(xx => xx.Cash).MaximumLength(1).When(xx => !String.IsNullOrEmpty(xx.Cash)).WithMessage("Cash Can Have Max 1 Character");
            RuleFor(xx => xx.EquityDerivative).MaximumLength(1).When(xx => !String.IsNullOrEmpty(xx.EquityDerivative)).WithMessage("Equity Derivative Can Have Max 1 Character");
            RuleFor(xx => xx.SLB).MaximumLength(1).When(xx => !String.IsNullOrEmpty(xx.SLB)).WithMessage("SLB Can Have Max 1 Character");
            RuleFor(xx => xx.CurrencyDerivative).MaximumLength(1).When(xx => !String.IsNullOrEmpty(xx.CurrencyDerivative)).WithMessage("Currency Derivative Can Have Max 1 Character");
            RuleFor(xx => xx.Debt).MaximumLength(1).When(xx => !String.IsNullOrEmpty(xx.Debt)).WithMessage("Debt Can Have Max 1 Character");
            // Only a MutualFund value of exactly "Y" (case-sensitive) makes MFClientType required.
            // MutualFund itself has no length or code rule here.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!String.IsNullOrEmpty(data.MutualFund))
                {
                    if (data.MutualFund.Equals("Y"))
                    {
                        if (Util.IsNullOrEmpty(data.MFClientType))
                        {
                            context.AddFailure("MFClientType", "MF Client Type Can't Be Empty.");
                        }
                    }
                }
            });
        }
    }
}
