/*
 * Validates a client detail record before it is accepted, checking field lengths, required fields,
 * allowed code values and dates. The constructor registers every rule once: plain property rules
 * cover lengths and unconditional required fields, and Custom rules on the whole record cover
 * requirements that depend on other fields, mainly RecordType and Category. Nearly every
 * conditional requirement does nothing when RecordType or Category is empty. The rules hold no
 * state, and FluentValidation's Validate runs them in declared order and returns all failures
 * together.
 */
#region NameSpace

using FluentValidation;
using Dravonix.Models.Masters.UCINCDXMaster;
using Dravonix.Utility;
using System;

#endregion NameSpace

namespace Dravonix.Models.MastersValidator.UCINCDXValidation
{
    /// <summary>
    /// FluentValidation's default cascade lets each rule run even after earlier ones fail. One
    /// record can therefore come back with several messages, sometimes more than one for the same
    /// property.
    /// </summary>
    public class UCINCDXClientDetailValidation : AbstractValidator<UCINCDXClientDetail>
    {
        public UCINCDXClientDetailValidation()
        {
            // Works with the NotEmpty rule below. The When guard skips the length check on null or
            // empty input, so an empty name reports only "Can't Be Empty", while a 61-character
            // name reports only this length message.
            RuleFor(xx => xx.ClientName).MaximumLength(60).When(xx => !string.IsNullOrEmpty(xx.ClientName)).WithMessage("Client Name Can Have 60 Charater's");

            RuleFor(xx => xx.ClientName).NotEmpty().WithMessage("Client Name Can't Be Empty");

            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty");

            // Same pairing as ClientName: NotEmpty above handles the missing case and this length
            // check runs only on a present value, so each bad ClientCode gives one message.
            RuleFor(xx => xx.ClientCode).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.ClientCode)).WithMessage("Client Code Can Have Max 10 Character's");

            RuleFor(xx => xx.Category).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.Category)).WithMessage("Category Can Have Max 10 Character's");

            RuleFor(xx => xx.Category).NotEmpty().WithMessage("Category Can't Be Empty");

            // Custom rules receive the entire record so they can compare fields. The first
            // argument to AddFailure sets which property the message is reported under, and it
            // need not match the selector, which here is the record itself.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // The Category list is enforced only when RecordType is "20" and Category is
                // present; an empty Category is left to the NotEmpty rule. Equals is ordinal and
                // case-sensitive. Example: RecordType "20" with Category "06" or "11" fails here,
                // while RecordType "30" with Category "11" passes this rule.
                if (!string.IsNullOrEmpty(data.RecordType) && data.RecordType.Equals("20") && !string.IsNullOrEmpty(data.Category))
                {
                    if (!data.Category.Equals("01") && !data.Category.Equals("02") && !data.Category.Equals("03") && !data.Category.Equals("04") && !data.Category.Equals("05") && !data.Category.Equals("07") && !data.Category.Equals("08") && !data.Category.Equals("09") && !data.Category.Equals("99"))
                    {
                        context.AddFailure("Category", "Category Have Wrong Value");
                    }
                }
            });

            RuleFor(xx => xx.WhetherEFE).NotEmpty().WithMessage("Whether EFE Can't Be Empty");

            RuleFor(xx => xx.Name).MaximumLength(60).When(xx => !string.IsNullOrEmpty(xx.Name)).WithMessage("Name Can Have Max 60 Character's");

            RuleFor(xx => xx.Name).NotEmpty().WithMessage("Name Can't Be Empty");

            // Any non-empty Gender longer than one character fails here, and because it can't
            // equal "M" or "F" it also fails the value check below, giving two Gender messages.
            RuleFor(xx => xx.Gender).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.Gender)).WithMessage("Gender Can Have Max 1 Character's");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Gender))
                {
                    // Accepted codes are exactly "M" and "F". The comparison is case-sensitive, so
                    // "m" or "f" is reported as a wrong value.
                    if (!data.Gender.Equals("M") && !data.Gender.Equals("F"))
                    {
                        context.AddFailure("Gender", "Gender Have Wrong Value");
                    }
                }

                // Gender becomes required only when every condition holds: both codes present,
                // RecordType "20", "30" or "40", and Category "01" or "11". Example: RecordType
                // "40", Category "01" and no Gender fails; RecordType "20" with Category "04"
                // needs no Gender.
                if (!string.IsNullOrEmpty(data.Category) && !string.IsNullOrEmpty(data.RecordType))
                {
                    if (data.RecordType.Equals("20") || data.RecordType.Equals("30") || data.RecordType.Equals("40"))
                    {
                        if (data.Category.Equals("01") || data.Category.Equals("11"))
                        {
                            if (string.IsNullOrEmpty(data.Gender))
                            {
                                context.AddFailure("Gender", "Gender Can't Be Empty if Category is 01,11 And Record Type is 20,30 or 40");
                            }
                        }
                    }
                }
            });

            RuleFor(xx => xx.MaritalStatus).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.MaritalStatus)).WithMessage("Marital Status Can Have 1 Charater");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.MaritalStatus))
                {
                    // Accepted codes are "M" and "S", compared case-sensitively. The check runs
                    // only when a value is present, so an empty MaritalStatus can fail only the
                    // requirement that follows.
                    if (!data.MaritalStatus.Equals("M") && !data.MaritalStatus.Equals("S"))
                    {
                        context.AddFailure("MaritalStatus", "Marital Status Have Wrong Value");
                    }
                }

                if (!string.IsNullOrEmpty(data.Category) && !string.IsNullOrEmpty(data.RecordType))
                {
                    if (data.RecordType.Equals("30") || data.RecordType.Equals("40") ||
                            (data.RecordType.Equals("40") && data.Category.Equals("01") || data.Category.Equals("11")))
                    {
                        if (string.IsNullOrEmpty(data.MaritalStatus))
                        {
                            context.AddFailure("MaritalStatus", "Marital Status Can't Be Empty if Category is 01,03,99 And Record Type is 20");
                        }
                    }
                }
            });

            RuleFor(xx => xx.ResidentialStatus).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.ResidentialStatus)).WithMessage("ResidentialStatus Can Have 1 Charater");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ResidentialStatus))
                {
                    // Accepted residential codes are "I", "F" and "N", case-sensitive. A value
                    // such as "IN" fails both this check and the one-character length rule above.
                    if (!data.ResidentialStatus.Equals("I") && !data.ResidentialStatus.Equals("F")
                                       && !data.ResidentialStatus.Equals("N"))
                    {
                        context.AddFailure("ResidentialStatus", "Residential Status Have Wrong Value");
                    }
                }

                // Same gate as the Gender requirement: RecordType "20", "30" or "40" together with
                // Category "01" or "11". Outside that combination an empty ResidentialStatus is
                // allowed.
                if (!string.IsNullOrEmpty(data.Category) && !string.IsNullOrEmpty(data.RecordType))
                {
                    if (data.RecordType.Equals("20") || data.RecordType.Equals("30") || data.RecordType.Equals("40"))
                    {
                        if (data.Category.Equals("01") || data.Category.Equals("11"))
                        {
                            if (string.IsNullOrEmpty(data.ResidentialStatus))
                            {
                                context.AddFailure("ResidentialStatus", "Residential Status Can't Be Empty if Category is 01 or 11 And Record Type is 20,30 or 40");
                            }
                        }
                    }
                }
            });

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category) && !string.IsNullOrEmpty(data.RecordType))
                {
                    // DOB is required only for Category 01 or 11 on RecordType 20, 30 or 40.
                    if ((data.RecordType.Equals("20") || data.RecordType.Equals("30") || data.RecordType.Equals("40")) &&
                        (data.Category.Equals("01") || data.Category.Equals("11")))
                    {
                        // DOB is a nullable date, so the requirement checks HasValue rather than
                        // an empty string. Any date value satisfies it, including one in the
                        // future.
                        if (!data.DOB.HasValue)
                        {
                            context.AddFailure("DOB", "Date Of Birth Can't Be Empty if Category is 01,11 And Record Type is 20,30 or 40");
                        }
                    }
                }
            });

            RuleFor(xx => xx.Age).MaximumLength(3).When(xx => !string.IsNullOrEmpty(xx.Age)).WithMessage("Age Can Have Max 3 Charater's");

            RuleFor(xx => xx.AgeProof).MaximumLength(60).When(xx => !string.IsNullOrEmpty(xx.AgeProof)).WithMessage("Age Proof Can Have Max 60 Charater's");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                // The threshold is a local constant, and the comparison below is strict. An Age of
                // exactly 18 therefore does not require AgeProof.
                int Age = 18;
                // All conditions must hold: both codes present, Age present, RecordType "40",
                // Category "01", and the converted Age below 18. Short-circuit evaluation means
                // ToNumber is reached only after Age is known to be non-empty. Example: Age "17"
                // with RecordType "40", Category "01" and no AgeProof fails; Age "18" passes.
                if (!string.IsNullOrEmpty(data.Category) && !string.IsNullOrEmpty(data.RecordType)
                                    && !string.IsNullOrEmpty(data.Age) && data.RecordType.Equals("40")
                                    && data.Category.Equals("01") && data.Age.ToNumber() < Age)
                {
                    if (string.IsNullOrEmpty(data.AgeProof))
                    {
                        context.AddFailure("AgeProof", "Age Proof Can't Be Empty in Case of Record Type 40 and Category is 01 And Age is Less Than 18");
                    }
                }
            });

            RuleFor(xx => xx.MobileNo).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.MobileNo)).WithMessage("Mobile No Can Have Max 10 Character's");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                // MobileNo is required for RecordType "20" or "30" whatever the Category. For any
                // other RecordType, or when RecordType is empty, only the ten-character length
                // limit applies.
                if (!string.IsNullOrEmpty(data.RecordType))
                {
                    if (data.RecordType.Equals("20") || data.RecordType.Equals("30"))
                    {
                        if (string.IsNullOrEmpty(data.MobileNo))
                        {
                            context.AddFailure("MobileNo", "MobileNo Can't Be Empty if Record TYpe is 20 or 30");
                        }
                    }
                }
            });

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.RecordType))
                {
                    // Uses the same RecordType "20"/"30" gate as MobileNo. ClientRelationship has
                    // no length or value rule of its own in this validator.
                    if (data.RecordType.Equals("20") || data.RecordType.Equals("30"))
                    {
                        if (string.IsNullOrEmpty(data.ClientRelationship))
                        {
                            context.AddFailure("ClientRelationship", "ClientRelationship Can't Be Empty if Record TYpe is 20 or 30");
                        }
                    }
                }
            });

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.RecordType))
                {
                    // "01".Equals(...) is called on the literal, so a null ClientRelationship does
                    // not throw and counts as not "01". Example: RecordType "30" with
                    // ClientRelationship "01" needs no contact person; RecordType "30" with it
                    // empty does. RecordType "20" always needs one.
                    if (data.RecordType.Equals("20") || (data.RecordType.Equals("30") && !"01".Equals(data.ClientRelationship)))
                    {
                        if (string.IsNullOrEmpty(data.ContactPersonName))
                        {
                            context.AddFailure("ContactPersonName", "Contact Person Name Can't Be Empty if Rcord Type is 20,30 and Client Relationship is not 01");
                        }
                    }
                }
            });

            // Both email rules apply only to a non-empty value. A malformed address longer than 50
            // characters therefore reports two separate Email failures.
            RuleFor(xx => xx.Email).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.Email)).WithMessage("Email ID Can Have Max 50 Character's");

            // Like the length rule above, this rule runs only when an email is given.
            RuleFor(xx => xx.Email).EmailAddress().When(xx => !string.IsNullOrEmpty(xx.Email)).WithMessage("Email ID Not in Correct Format Wrong");

            RuleFor(xx => xx.FatherName).MaximumLength(60).When(xx => !string.IsNullOrEmpty(xx.FatherName)).WithMessage("Father Name Can Have Max 60 Character's");

            RuleFor(xx => xx.SpouseName).MaximumLength(60).When(xx => !string.IsNullOrEmpty(xx.SpouseName)).WithMessage("Spouse Name Can Have Max 60 Character's");

            RuleFor(xx => xx.PAN).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.PAN)).WithMessage("PAN No. Can Have Max 10 Charater's");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.RecordType))
                {
                    // PAN is required for RecordType "20" or "30" regardless of Category. Only its
                    // length, at most 10, is checked; its format is not.
                    if (data.RecordType.Equals("20") || data.RecordType.Equals("30"))
                    {
                        if (string.IsNullOrEmpty(data.PAN))
                        {
                            context.AddFailure("PAN", "PAN Can't Be Empty if Record TYpe is 20 or 30");
                        }
                    }
                }
            });

            RuleFor(xx => xx.PANDeclaration).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.PANDeclaration)).WithMessage("PAN Card Declaration Can Have MAx 1 Character");

            RuleFor(xx => xx.UID).MaximumLength(12).When(xx => !string.IsNullOrEmpty(xx.UID)).WithMessage("UID Can Have Max 12 Charatre's");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    // DOC is required for every non-empty Category except "01", "03" and "11",
                    // including codes not named elsewhere. RecordType plays no part. Example:
                    // Category "04" without DOC fails, and Category "03" without DOC passes.
                    if (!data.Category.Equals("01") && !data.Category.Equals("03") && !data.Category.Equals("11"))
                    {
                        if (!data.DOC.HasValue)
                        {
                            context.AddFailure("DOC", "DOC Can't Be Empty in Case of Category Other Than 01,03 or 11");
                        }
                    }
                }
            });

            RuleFor(xx => xx.PassportNo).MaximumLength(25).When(xx => !string.IsNullOrEmpty(xx.PassportNo)).WithMessage("Passport No Can Have Max 25 Charater's");

            RuleFor(xx => xx.PassportIssuePlace).MaximumLength(25).When(xx => !string.IsNullOrEmpty(xx.PassportIssuePlace)).WithMessage("Passport Issue Place Can Have Max 25 Character's");

            // DateTime.Now.Date is evaluated when this constructor runs, so the bound is the date
            // on which the validator was built. LessThan is strict: an issue date equal to that
            // day fails, and only earlier dates pass.
            RuleFor(xx => xx.PassportIssueDate).LessThan(System.DateTime.Now.Date).When(xx => xx.PassportIssueDate.HasValue).WithMessage("Passport Issue Can't Be Greater Than System Date");

            // GreaterThan is strict, so an expiry date equal to the construction day fails and
            // only later dates pass. The date bound is taken at construction, as for the issue
            // date.
            RuleFor(xx => xx.PassportExpiryDate).GreaterThan(System.DateTime.Now.Date).When(xx => xx.PassportExpiryDate.HasValue).WithMessage("Passport Issue Can't Be Less Than System Date");

            RuleFor(xx => xx.DrivingLicenseNo).MaximumLength(25).When(xx => !string.IsNullOrEmpty(xx.DrivingLicenseNo)).WithMessage("Driving License No Can Have Max 25 Charater's");

            RuleFor(xx => xx.DrivingIssuePlace).MaximumLength(25).When(xx => !string.IsNullOrEmpty(xx.DrivingIssuePlace)).WithMessage("Driving Issue Place Can Have Max 25 Charater's");

            // Follows the passport issue date pattern: it is skipped when no date is given, and
            // the date must be strictly before the date captured at construction.
            RuleFor(xx => xx.DrivingLicenseIssueDate).LessThan(DateTime.Now.Date).When(xx => xx.DrivingLicenseIssueDate.HasValue).WithMessage("Driving License Issue Date Can't Be Greater Than System Date");

            RuleFor(xx => xx.VotingIDNo).MaximumLength(25).When(xx => !string.IsNullOrEmpty(xx.VotingIDNo)).WithMessage("Voting ID No. Can Have Max 25 Charater's");

            RuleFor(xx => xx.VotingIDIssuePlace).MaximumLength(25).When(xx => !string.IsNullOrEmpty(xx.VotingIDIssuePlace)).WithMessage("Voting ID Issue Place Can Have Max 25 Charater's");

            RuleFor(xx => xx.VotingIssueDate).LessThan(DateTime.Now.Date).When(xx => xx.VotingIssueDate.HasValue).WithMessage("Voting Issue Date Can't Be Grater Than System Date");

            RuleFor(xx => xx.OtherIdentityProof).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.OtherIdentityProof)).WithMessage("Other Identity Proof Can Have Max 50 Charater's");

            RuleFor(xx => xx.OtherIdentityIssueAuth).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.OtherIdentityIssueAuth)).WithMessage("OtherIdentityIssueAuth Can Have Max 50 Charater's");

            RuleFor(xx => xx.OtherIdentiryDateIssue).LessThan(DateTime.Now.Date).When(xx => xx.OtherIdentiryDateIssue.HasValue).WithMessage("Other Identiry Date Issue Can't Be Grater Than System Date");

            RuleFor(xx => xx.RegistrationNo).MaximumLength(25).When(xx => !string.IsNullOrEmpty(xx.RegistrationNo)).WithMessage("Registration No Can Have Max 25 Charater's");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    // Categories "04", "05" and "07" require all four registration fields: number,
                    // place, date and authority. Each is checked in its own Custom rule, so a
                    // record missing all four reports four failures.
                    if ((data.Category.Equals("04") || data.Category.Equals("05") || data.Category.Equals("07")) && string.IsNullOrEmpty(data.RegistrationNo))
                    {
                        context.AddFailure("RegistrationNo", "Registration No Can't Be Empty in Case Of Category 04,05,07");
                    }
                }
            });

            RuleFor(xx => xx.RegistrationPlace).MaximumLength(25).When(xx => !string.IsNullOrEmpty(xx.RegistrationPlace)).WithMessage("Registration Place Can Have Max 25 Charater's");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if ((data.Category.Equals("04") || data.Category.Equals("05") || data.Category.Equals("07")) && string.IsNullOrEmpty(data.RegistrationPlace))
                    {
                        context.AddFailure("RegistrationPlace", "Registration Place Can't Be Empty in Case Of Category 04,05,07");
                    }
                }
            });

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    // RegistrationDate is nullable, so it is tested with HasValue. No rule here
                    // limits how early or late the date can be.
                    if ((data.Category.Equals("04") || data.Category.Equals("05") || data.Category.Equals("07")) && !data.RegistrationDate.HasValue)
                    {
                        context.AddFailure("RegistrationDate", "Registration Date Can't Be Empty in Case Of Category 04,05,07");
                    }
                }
            });

            RuleFor(xx => xx.RegistrationAuthority).MaximumLength(25).When(xx => !string.IsNullOrEmpty(xx.RegistrationAuthority)).WithMessage("Registration Auth Can Have Max 25 Charater's");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if ((data.Category.Equals("04") || data.Category.Equals("05") || data.Category.Equals("07")) && string.IsNullOrEmpty(data.RegistrationAuthority))
                    {
                        context.AddFailure("RegistrationAuthority", "Registration Authority Can't Be Empty in Case Of Category 04,05,07");
                    }
                }
            });

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.RecordType) && !string.IsNullOrEmpty(data.Category))
                {
                    // && binds tighter than ||, so the date is required either for RecordType "20"
                    // with Category "01", or for Category "02" through "14" under any RecordType.
                    // Example: RecordType "30" with Category "01" needs no date, while RecordType
                    // "30" with Category "05" does.
                    if ((data.RecordType.Equals("20") && data.Category.Equals("01")) ||
                        (data.Category.Equals("02") || data.Category.Equals("03") || data.Category.Equals("04") || data.Category.Equals("05") || data.Category.Equals("06") || data.Category.Equals("07")
                        || data.Category.Equals("08") || data.Category.Equals("09") || data.Category.Equals("10") || data.Category.Equals("11") || data.Category.Equals("12") || data.Category.Equals("13") || data.Category.Equals("14")))
                    {
                        if (!data.GrossAnnualIncomeDate.HasValue)
                        {
                            context.AddFailure("GrossAnnualIncomeDate", "Gross Annual Income Date Mandatory for Record Type 20 and all constitution");
                        }
                    }
                }

                // The future-date check runs whenever a date is present, whatever the codes. A
                // value of today at midnight passes, but a value later on the current day compares
                // greater than Now.Date and fails.
                if (data.GrossAnnualIncomeDate.HasValue)
                {
                    if (data.GrossAnnualIncomeDate > DateTime.Now.Date)
                    {
                        context.AddFailure("GrossAnnualIncomeDate", "Gross Annual Income Date Can't Be Greater Than System Date");
                    }
                }
            });

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.RecordType) && !string.IsNullOrEmpty(data.Category))
                {
                    // Same condition as the income date rule above, so the income range and the
                    // income date are demanded together. Only emptiness of the range is tested;
                    // its content is not.
                    if ((data.RecordType.Equals("20") && data.Category.Equals("01")) ||
                        (data.Category.Equals("02") || data.Category.Equals("03") || data.Category.Equals("04") || data.Category.Equals("05") || data.Category.Equals("06") || data.Category.Equals("07")
                        || data.Category.Equals("08") || data.Category.Equals("09") || data.Category.Equals("10") || data.Category.Equals("11") || data.Category.Equals("12") || data.Category.Equals("13") || data.Category.Equals("14")))
                    {
                        if (string.IsNullOrEmpty(data.GrossAnnualIncomeRange))
                        {
                            context.AddFailure("GrossAnnualIncomeRange", "Gross Annual Income Range Mandatory for Record Type 20 and all constitution");
                        }
                    }
                }
            });

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.RecordType) && !string.IsNullOrEmpty(data.Category))
                {
                    // NetWorth is required when RecordType is not "20" and Category is neither
                    // "01" nor "11". Example: RecordType "30" with Category "04" requires it;
                    // RecordType "20" with Category "04" or RecordType "30" with Category "11"
                    // does not.
                    if (!data.RecordType.Equals("20"))
                    {
                        if (!(data.Category.Equals("01") || data.Category.Equals("11")))
                        {
                            if (!data.NetWorth.HasValue)
                            {
                                context.AddFailure("NetWorth", "NetWorth Mandatory for all except for client constitution is 01 & 11 and record type 20");
                            }
                        }
                    }
                }
            });

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.RecordType) && !string.IsNullOrEmpty(data.Category))
                {
                    if (!data.RecordType.Equals("20"))
                    {
                        if (!(data.Category.Equals("01") || data.Category.Equals("11")))
                        {
                            if (!data.NetWorthDate.HasValue)
                            {
                                context.AddFailure("NetWorthDate", "NetWorth Date Mandatory for all except for client constitution is 01 & 11 and record type 20");
                            }
                        }
                    }
                }

                // Like the income date, this check applies whenever a date is present. Dates later
                // than today's date at midnight are rejected even when NetWorthDate itself is
                // optional for the record.
                if (data.NetWorthDate.HasValue)
                {
                    if (data.NetWorthDate > DateTime.Now.Date)
                    {
                        context.AddFailure("NetWorthDate", "NetWorth Date Can't Be Greater Than System Date");
                    }
                }
            });

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.RecordType) && !string.IsNullOrEmpty(data.Category))
                {
                    // PEP is required only for Category 01 or 11 on RecordType 20 or 30.
                    if ((data.RecordType.Equals("20") || data.RecordType.Equals("30")) && (data.Category.Equals("01") || data.Category.Equals("11")))
                    {
                        // An empty string counts as missing here. No value list is enforced for
                        // PEP, so any non-empty text satisfies the rule.
                        if (string.IsNullOrEmpty(data.PEP))
                        {
                            context.AddFailure("PEP", "PEP Mandatory for record type 20 & 30 for client constitution is 01 & 11");
                        }
                    }
                }
            });

            // IPV is required for every record, with no RecordType or Category condition.
            RuleFor(xx => xx.IPV).NotEmpty().WithMessage("IPV Can't Be Empty");

            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    // The CIN category set differs from the registration set. Category "14" needs
                    // a CIN but no registration details, and Category "07" needs registration
                    // details but no CIN.
                    if (data.Category.Equals("04") || data.Category.Equals("05") || data.Category.Equals("14"))
                    {
                        if (string.IsNullOrEmpty(data.CIN))
                        {
                            context.AddFailure("CIN", "CIN Can't Be Empty if Category is 04,05 or 14");
                        }
                    }
                }
            });
        }
    }
}
