/*
 * Validates a modification record for a UCI NSE client detail with FluentValidation and collects
 * every failure instead of stopping at the first one. Simple per-field rules check emptiness,
 * length, format and single-character codes, and each is skipped when its field is null or empty.
 * Whole-object Custom rules read Category, Segment and other fields together to decide which
 * fields are mandatory or which codes are allowed. The rules run in the order they are declared
 * against one instance, and Category, compared as an exact, case-sensitive string, decides which
 * groups of rules apply.
 */
using FluentValidation;
using FluentValidation.Validators;
using Dravonix.Models.Masters.UCI;
using System;
namespace Dravonix.Models.UCCModificationValidation.UCC.NSE
{
    /// <summary>
    /// Every check is registered in the constructor, so a new instance carries the full rule set
    /// and the validator keeps no other state between calls.
    /// </summary>
    public class UCIClientDetailModifValidation : AbstractValidator<UCINSEClientDetail>
    {
        public UCIClientDetailModifValidation()
        {
            // Category drives most of the Custom rules below; those rules skip their category
            // checks when it is null or empty, so this rule is what reports a missing Category.
            RuleFor(xx => xx.Category).NotEmpty().WithMessage("Category Can't Be Empty");
            #region Segment
            RuleFor(xx => xx.Segment).NotEmpty().WithMessage("Segment Can't Be Empty");
            // When applies to both length checks, but each WithMessage belongs only to the check
            // just before it, so a three-character value like "COX" reports the "More Than 2"
            // text.
            RuleFor(xx => xx.Segment).MinimumLength(1).WithMessage("Segment Can't Have Less Than 1 Character")
                .MaximumLength(2).WithMessage("Segment Can't Have More Than 2 Character").When(xx => !string.IsNullOrEmpty(xx.Segment));
            // A whole-object Custom rule lets the failure be attached to "Segment" by name; values
            // are matched exactly, so "co" or " C" fails while "CO" passes.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Segment) && !data.Segment.Equals("C") && !data.Segment.Equals("F") && !data.Segment.Equals("X")
                   && !data.Segment.Equals("S") && !data.Segment.Equals("D") && !data.Segment.Equals("CO"))
                {
                    context.AddFailure("Segment", "Segment Have Value Other Than " + "C" + "," + "X" + "," + "F" + "," + "S" + "," + "D" + "," + "CO");
                }
            });
            #endregion

            #region Client Code
            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty");
            // Runs only when ClientCode is non-empty, so a missing code yields just the NotEmpty
            // failure above, not a length failure as well.
            RuleFor(xx => xx.ClientCode).MinimumLength(1).WithMessage("Client Code Can't Have Less Than 1 Character").
                MaximumLength(10).WithMessage("Client Code Can't Have More Than 10 Character's").
                When(xx => !string.IsNullOrEmpty(xx.ClientCode));
            #endregion

            #region Gender
            // Gender is required only for the four categories 1, 11, 18 and 31; for any other
            // category, Gender is not checked at all, even when it holds an odd value.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("1") || data.Category.Equals("11") || data.Category.Equals("18") || data.Category.Equals("31"))
                    {
                        if (string.IsNullOrEmpty(data.Gender))
                        {
                            context.AddFailure("Gender", "Gender Can't Be Exmpty in Case of Category 1,11,18,31");
                        }
                        // The non-empty guard keeps a missing Gender from also raising the
                        // wrong-value failure, so an empty Gender under category 1 gives exactly
                        // one error.
                        if (!string.IsNullOrEmpty(data.Gender) && !data.Gender.Equals("M") && !data.Gender.Equals("F") && !data.Gender.Equals("U"))
                        {
                            context.AddFailure("Gender", "Gender Can Have M,F,U Only in Case of Category 1,11,18,31");
                        }
                    }
                }
            });
            #endregion

            #region Father Name
            // Same category set as Gender: only 1, 11, 18 and 31 require a father name, while its
            // length is checked below for every category.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("1") || data.Category.Equals("11") || data.Category.Equals("18") || data.Category.Equals("31"))
                    {
                        if (string.IsNullOrEmpty(data.FatherName))
                        {
                            context.AddFailure("FatherName", "Father Name Can't Be Empty in Case of Category 1,11,18,31");
                        }
                    }
                }
            });

            // The custom message is attached to MinimumLength only; a name longer than 150
            // characters fails with FluentValidation's default maximum-length text instead.
            RuleFor(xx => xx.FatherName).MaximumLength(150).MinimumLength(2).WithMessage("Father Name Can Have Max 150 And Min 2 Character's").
                When(xx => !string.IsNullOrEmpty(xx.FatherName));
            #endregion

            #region Marital Status
            // For categories 1, 11, 18 and 31 the status must be present and one of S, M, W or D;
            // lowercase letters fail because Equals is ordinal.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("1") || data.Category.Equals("11") || data.Category.Equals("18") || data.Category.Equals("31"))
                    {
                        if (string.IsNullOrEmpty(data.MaritalStatus))
                        {
                            context.AddFailure("MaritalStatus", "Marital Status Can't Be Empty in Case of Category 1,11,18,31");
                        }
                        if (!string.IsNullOrEmpty(data.MaritalStatus) && !data.MaritalStatus.Equals("S") &&
                            !data.MaritalStatus.Equals("M") && !data.MaritalStatus.Equals("W") && !data.MaritalStatus.Equals("D"))
                        {
                            context.AddFailure("MaritalStatus", "Marital Status Can Have S,M,W,D Only in Case of Category 1,11,18,31");
                        }
                    }
                }
            });
            #endregion

            #region Nationality
            // Length(1) requires exactly one character when a value is given, so "IN" fails here
            // even though the message mentions a maximum.
            RuleFor(xx => xx.Nationality).Length(1).WithMessage("Nationality can Have Max 1 Charater").
                When(xx => !string.IsNullOrEmpty(xx.Nationality));

            // Presence is enforced only for categories 1, 11, 18 and 31; the value itself is not
            // restricted to a set of codes here.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("1") || data.Category.Equals("11") || data.Category.Equals("18") || data.Category.Equals("31"))
                    {
                        if (string.IsNullOrEmpty(data.Nationality))
                        {
                            context.AddFailure("Nationality", "Nationality Can't Be Empty in Case of Category 1,11,18,31");
                        }
                    }
                }
            });
            #endregion

            #region Nationality Other
            // The length limits apply to any non-empty NationalityOther, whatever the Nationality
            // or Category.
            RuleFor(xx => xx.NationalityOther).MinimumLength(2).WithMessage("Other Nationality Can't Have Less Than 2 Character's")
                .MaximumLength(50).WithMessage("Other Nationality Can't Have More Than 50 Character's").
                When(xx => !string.IsNullOrEmpty(xx.NationalityOther));

            // Other nationality text is required only when Nationality is exactly "2" and Category
            // is 1, 11, 18 or 31; Nationality "2" with category 4 needs nothing here.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Nationality) && data.Nationality.Equals("2") && !string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("1") || data.Category.Equals("11") || data.Category.Equals("18") || data.Category.Equals("31"))
                    {
                        if (string.IsNullOrEmpty(data.NationalityOther))
                        {
                            context.AddFailure("NationalityOther", "Nationality Other Can't Be Empty in Case of Nationality is 2 When Category is 1,11,18,31");
                        }
                    }
                }
            });
            #endregion

            #region Email
            // No WithMessage is given, so a malformed address reports the library's default email
            // message.
            RuleFor(xx => xx.Email).EmailAddress().When(xx => !string.IsNullOrEmpty(xx.Email));
            // The custom text belongs to MinimumLength; an address over 60 characters reports the
            // default maximum-length message.
            RuleFor(xx => xx.Email).MinimumLength(5).WithMessage("Email Can Have Max 60 and Min 5 Character's in Email ID").
                  MaximumLength(60).When(xx => !string.IsNullOrEmpty(xx.Email));
            // Email is mandatory only for categories 6, 7, 8, 9, 12, 16 and 21, a set that
            // reappears as exemptions in the income, net worth and PEP rules.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("6") || data.Category.Equals("7") || data.Category.Equals("8") || data.Category.Equals("9")
                        || data.Category.Equals("12") || data.Category.Equals("16") || data.Category.Equals("21"))
                    {
                        if (string.IsNullOrEmpty(data.Email))
                        {
                            context.AddFailure("Email", "Email ID Can't Be Empty in Case of Category 6,7,8,9,12,16,21");
                        }
                    }
                }
            });
            #endregion

            #region  CIN
            // With both bounds at 21, any non-empty CIN of another length fails; the message is
            // attached only to MinimumLength, so a 22-character value shows the default
            // maximum-length text.
            RuleFor(xx => xx.CIN).MaximumLength(21).MinimumLength(21).WithMessage("CIN Can Have Exectly 21 Character's").
                   When(xx => !string.IsNullOrEmpty(xx.CIN));
            // CIN becomes mandatory only for categories 4 and 32; for them an empty CIN fails
            // here, and the format rule below is skipped.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("4") || data.Category.Equals("32"))
                    {
                        if (string.IsNullOrEmpty(data.CIN))
                        {
                            context.AddFailure("CIN", "CIN Can't Be Empty in Case of Category 4 And 32");
                        }
                    }
                }
            });
            // The lookahead rejects a string of 21 zeros, then exactly 21 ASCII letters or digits
            // must follow; both When conditions must hold, so a CIN under category 5 is only
            // length-checked.
            RuleFor(xx => xx.CIN).Matches("(?!0{21})^[0-9A-Za-z]{21}$").WithMessage("CIN Number is Not In Correct Formate When Category is 4 and 32")
                                 .When(xx => xx.Category == "4" || xx.Category == "32").When(xx => !string.IsNullOrEmpty(xx.CIN));
            #endregion

            #region  Gross Annual IncomeRange
            // For categories outside the exempt list (6, 7, 8, 9, 12, 16, 21, 22, 23, 24), at
            // least one of net worth or income range must be given.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (!data.Category.Equals("6") && !data.Category.Equals("7") && !data.Category.Equals("8") && !data.Category.Equals("9") &&
                        !data.Category.Equals("12") && !data.Category.Equals("16") && !data.Category.Equals("21") &&
                        !data.Category.Equals("22") && !data.Category.Equals("23") && !data.Category.Equals("24"))
                    {
                        // This tests for null rather than empty, so an empty-string range with no
                        // NetWorth passes here; the NetWorth rule below can still catch that case.
                        if (!data.NetWorth.HasValue && data.GrossAnnualIncomeRange == null)
                        {
                            context.AddFailure("GrossAnnualIncomeRange", "Gross Annual Income Range Can't Be Empty if Net Worth is Empty");
                        }
                    }
                    // Range codes are the single strings "0" to "6"; "7" or " 1" fails, and this
                    // check runs for every non-empty Category, exempt or not.
                    if (!string.IsNullOrEmpty(data.GrossAnnualIncomeRange) && !data.GrossAnnualIncomeRange.Equals("0") && !data.GrossAnnualIncomeRange.Equals("1")
                        && !data.GrossAnnualIncomeRange.Equals("2") && !data.GrossAnnualIncomeRange.Equals("3") && !data.GrossAnnualIncomeRange.Equals("4") &&
                        !data.GrossAnnualIncomeRange.Equals("5") && !data.GrossAnnualIncomeRange.Equals("6"))
                    {
                        context.AddFailure("GrossAnnualIncomeRange", "Gross Annual Income Range Have Wrong Value");
                    }
                    // Category "10" narrows the allowed range to "1" through "6"; for example
                    // range "0" with category "10" fails here while passing the list check above.
                    if (data.Category.Equals("10") && !string.IsNullOrEmpty(data.GrossAnnualIncomeRange) && data.GrossAnnualIncomeRange.Equals("0"))
                    {
                        context.AddFailure("GrossAnnualIncomeRange", "Gross Annual Income Range Can't Have Code 0 When Category Code is 10");
                    }
                }
            });

            // Date checks are independent ifs, so one record can get up to three failures on
            // GrossAnnualIncomeDate.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.GrossAnnualIncomeRange))
                {
                    // Any non-empty range needs a date; with category 1, range "2" and no date,
                    // this and the category check below both add a failure.
                    if (!data.GrossAnnualIncomeDate.HasValue)
                    {
                        context.AddFailure("GrossAnnualIncomeDate", "Gross Annual Income Date Can't Be Empty if Gross Annual Income Range is Not Empty");
                    }
                }
                // For non-exempt categories the date is required even when no income range is
                // given, because Net Worth alone does not lift this requirement.
                if (!string.IsNullOrEmpty(data.Category) && !data.Category.Equals("6") && !data.Category.Equals("7") && !data.Category.Equals("8") && !data.Category.Equals("9") &&
                                        !data.Category.Equals("12") && !data.Category.Equals("16") && !data.Category.Equals("21") &&
                                        !data.Category.Equals("22") && !data.Category.Equals("23") && !data.Category.Equals("24") && !data.GrossAnnualIncomeDate.HasValue)
                {
                    context.AddFailure("GrossAnnualIncomeDate", "Gross Annual Income Date Can't Be Empty");
                }
                // The value is compared with midnight of today's local date, so any later date or
                // time fails while any moment up to that midnight passes.
                if (data.GrossAnnualIncomeDate.HasValue && data.GrossAnnualIncomeDate > DateTime.Now.Date)
                {
                    context.AddFailure("GrossAnnualIncomeDate", "Gross Annual Income Date Can't Be Greater Than System Date");
                }
            });
           
            #endregion

            #region NetWorth
            // Uses the same ten exempt categories as the income rule, listed in a different order.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (!data.Category.Equals("6") && !data.Category.Equals("7") && !data.Category.Equals("8") && !data.Category.Equals("9") &&
                         !data.Category.Equals("12") && !data.Category.Equals("16") && !data.Category.Equals("22") &&
                         !data.Category.Equals("23") && !data.Category.Equals("24") && !data.Category.Equals("21"))
                    {
                        // Segment "C" and an empty Segment are exempt; for Segment "F" and
                        // category 1 with no range and no NetWorth, this fails and the income rule
                        // above fails too.
                        if (!string.IsNullOrEmpty(data.Segment) && !data.Segment.Equals("C") && string.IsNullOrEmpty(data.GrossAnnualIncomeRange) && !data.NetWorth.HasValue)
                        {
                            context.AddFailure("NetWorth", "Net Worth Can't Be Empty");
                        }
                    }
                }
            });

            // Only a future date is rejected; a missing NetWorthDate is never reported, even when
            // NetWorth is set.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (data.NetWorthDate.HasValue && data.NetWorthDate > DateTime.Now.Date)
                {
                    context.AddFailure("NetWorthDate", "NetWorth Date Can't Be Greater Than System Date");
                }
            });
            #endregion

            #region PEP
            // MaximumLength(1) overlaps with the allowed-code check below, so "12" gets two PEP
            // failures: one for length and one for wrong data.
            RuleFor(xx => xx.PEP).MaximumLength(1).WithMessage("PEP Can Have Only 1 Character"). 
                  When(xx => !string.IsNullOrEmpty(xx.PEP));
            RuleFor(x => x).Custom((data, context) =>
            {
                // Allowed PEP codes are exactly "0", "1" and "2".
                if (!string.IsNullOrEmpty(data.PEP) && !data.PEP.Equals("0") && !data.PEP.Equals("1") && !data.PEP.Equals("2"))
                {
                    context.AddFailure("PEP", "PEP Have Wrong Data");
                }
                // PEP is required for every non-empty category outside the same ten-category
                // exemption used for income and net worth.
                if (!string.IsNullOrEmpty(data.Category) && !data.Category.Equals("6") && !data.Category.Equals("7") && !data.Category.Equals("8") && !data.Category.Equals("9") &&
                                        !data.Category.Equals("12") && !data.Category.Equals("16") && !data.Category.Equals("22") &&
                                        !data.Category.Equals("23") && !data.Category.Equals("24") && !data.Category.Equals("21") && string.IsNullOrEmpty(data.PEP))
                {
                    context.AddFailure("PEP", "PEP Can't Be Empty if category is not 6,7,8,9,12,16,21,22,23 & 24");
                }
            });
            #endregion

            #region Occupation
            // When is placed before WithMessage here, but the message still attaches only to
            // MinimumLength; a three-character code reports the default maximum-length text.
            RuleFor(xx => xx.Occupation).MaximumLength(2).MinimumLength(1).
                        When(xx => !string.IsNullOrEmpty(xx.Occupation)).WithMessage("Occupation Can Have Max 2 and Min 1 Character");
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    // This set adds 25, 26 and 27 to the four personal categories used for Gender
                    // and Father Name, so Occupation is mandatory for seven categories.
                    if (data.Category.Equals("1") || data.Category.Equals("11") || data.Category.Equals("18") || data.Category.Equals("25") || data.Category.Equals("26")
                        || data.Category.Equals("27") || data.Category.Equals("31"))
                    {
                        if (string.IsNullOrEmpty(data.Occupation))
                        {
                            context.AddFailure("Occupation", "Occupation Can't Be Empty if Categoty is 1, 11, 18, 26 ,27 & 31");
                        }
                    }
                }
            });
            #endregion

            #region Other Occupation
            // As with Email, the custom message belongs to MinimumLength, and MaximumLength(75)
            // falls back to the default text.
            RuleFor(xx => xx.OtherOccupation).MinimumLength(4).WithMessage("Other Occupdation Can Have Max 75 and Min 4 Character's").
                      MaximumLength(75).When(xx => !string.IsNullOrEmpty(xx.OtherOccupation));
            RuleFor(x => x).Custom((data, context) =>
            {
                // Occupation code "99" is the only trigger; it requires the free-text field, and
                // the length rule above then applies to that text.
                if (!string.IsNullOrEmpty(data.Occupation) && data.Occupation.Equals("99") && string.IsNullOrEmpty(data.OtherOccupation))
                {
                    context.AddFailure("OtherOccupation", "Other Occupation Can't Be Empty if Occupdation Code is 99");
                }
            });
            #endregion

            #region CP Code
            // CP Code is optional in every case; only its length, from 1 to 15 characters, is
            // checked when present.
            RuleFor(xx => xx.CPCode).MinimumLength(1).WithMessage("CP Code Can have Max 15 and Min 1 Character's").
                       MaximumLength(15).When(xx => !string.IsNullOrEmpty(xx.CPCode));
            #endregion

            #region SMS Email Facility
            // Only the length is enforced; any single character is accepted, since no
            // allowed-value list exists for this field.
            RuleFor(xx => xx.SMSEmailFacility).Length(1).WithMessage("SMS Email Facility Can Have Only One Character").
                When(xx => !string.IsNullOrEmpty(xx.SMSEmailFacility));
            #endregion

            #region Client Type Corporate
            // The exact-length check complements the Y/N check below; "YES" fails both.
            RuleFor(xx => xx.ClientTypeCorporate).Length(1).WithMessage("Client Type Corporate Can Have Only 1 Character").When(xx => !string.IsNullOrEmpty(xx.ClientTypeCorporate));

            RuleFor(x => x).Custom((data, context) =>
            {
                // Categories 1, 11, 18, 25, 26, 27, 2, 3, 5 and 31 may leave this empty; for any
                // other non-empty category, such as 4, a missing value fails.
                if (!string.IsNullOrEmpty(data.Category) && !data.Category.Equals("1") && !data.Category.Equals("11") && !data.Category.Equals("18")
                    && !data.Category.Equals("25") && !data.Category.Equals("26") && !data.Category.Equals("27") && !data.Category.Equals("2")
                    && !data.Category.Equals("3") && !data.Category.Equals("5") && !data.Category.Equals("31")&&string.IsNullOrEmpty(data.ClientTypeCorporate))
                {
                    context.AddFailure("ClientTypeCorporate", "Client Type Corporate Can't Be Empty in Case Category Other Than 1,11,18,25,,26,27,2,3,5,31");
                }
                // The value is case-sensitive, so "y" is rejected; this check runs for every
                // category whenever a value is present.
                if (!string.IsNullOrEmpty(data.ClientTypeCorporate) && !data.ClientTypeCorporate.Equals("Y") &&
                    !data.ClientTypeCorporate.Equals("N"))
                {
                    context.AddFailure("ClientTypeCorporate", "Client Type Corporate Have Wrong Data");
                }
            });
            #endregion

        }

    }
}
