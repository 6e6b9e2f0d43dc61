/*
 * Validates one UCIMSEClientDetail record with FluentValidation rules that the constructor
 * registers and that run in declaration order each time the validator is invoked. Property chains
 * check required fields and character lengths, and their When guards let blank optional fields
 * skip the length checks. Custom rules on the whole object enforce fixed code lists and
 * cross-field dependencies. The two-character Category code drives many of those dependencies, and
 * so do ProofType, Nationality and the registration, proof, income and net-worth groups. Failures
 * are added under property names and accumulate, and a return inside one Custom lambda ends only
 * that lambda.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCIMSEMaster;
using System;

namespace Dravonix.Models.MastersValidator.UCIMSEValidation
{
    /// <summary>
    /// Holds no state beyond the rules the constructor builds, so each new instance registers the
    /// whole rule set again.
    /// </summary>
    public class UCIMSEClientDetailValidation : AbstractValidator<UCIMSEClientDetail>
    {
        public UCIMSEClientDetailValidation()
        {
            // NotEmpty rejects null, "" and whitespace-only text, so a code of "   " fails here
            // even though its length passes the next rule.
            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty");
            // The guard skips this rule for null or "", so an empty code gets one failure from the
            // rule above instead of two. Because the value is non-empty when this rule runs, the
            // minimum of 1 always holds and only the 10-character maximum can fail, for example an
            // 11-character code.
            RuleFor(xx => xx.ClientCode).MaximumLength(10).MinimumLength(1).When(xx => !string.IsNullOrEmpty(xx.ClientCode)).WithMessage("Client Code Can Have Max 10 Charater's And Min 1 Character");
            RuleFor(xx => xx.ClientName).NotEmpty().WithMessage("Client Name Can't Be Empty");
            // A one-letter name such as "A" fails the 2-character minimum. A 151-character name
            // fails the maximum.
            RuleFor(xx => xx.ClientName).MaximumLength(150).MinimumLength(2).When(xx => !string.IsNullOrEmpty(xx.ClientName)).WithMessage("Client Name Can Have Max 150 Character's And Min 2 Character's");
            RuleFor(xx => xx.Category).NotEmpty().WithMessage("Category Can't Be Empty");
            // A maximum and a minimum of 2 together accept exactly two characters. "1" fails here,
            // and it also fails the code list below because the list compares whole two-digit
            // strings.
            RuleFor(xx => xx.Category).MaximumLength(2).MinimumLength(2).When(xx => !string.IsNullOrEmpty(xx.Category)).WithMessage("Category Can Have Max 2 Character's And Min 1 Character");
            // Runs on the whole object so it can add a failure under "Category" by name. It is
            // skipped when Category is empty because the NotEmpty rule above already reports that
            // case.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    // Accepts "01" through "32" except "14" and "23". string.Equals is ordinal and
                    // case-sensitive, so a value such as " 1" or "1 " fails.
                    if (!data.Category.Equals("01") &&
                        !data.Category.Equals("02") &&
                        !data.Category.Equals("03") &&
                        !data.Category.Equals("04") &&
                        !data.Category.Equals("05") &&
                        !data.Category.Equals("06") &&
                        !data.Category.Equals("07") &&
                        !data.Category.Equals("08") &&
                        !data.Category.Equals("09") &&
                        !data.Category.Equals("10") &&
                        !data.Category.Equals("11") &&
                        !data.Category.Equals("12") &&
                        !data.Category.Equals("13") &&
                        !data.Category.Equals("15") &&
                        !data.Category.Equals("16") &&
                        !data.Category.Equals("17") &&
                        !data.Category.Equals("18") &&
                        !data.Category.Equals("19") &&
                        !data.Category.Equals("20") &&
                        !data.Category.Equals("21") &&
                        !data.Category.Equals("22") &&
                        !data.Category.Equals("24") &&
                        !data.Category.Equals("25") &&
                        !data.Category.Equals("26") &&
                        !data.Category.Equals("27") &&
                        !data.Category.Equals("28") &&
                        !data.Category.Equals("29") &&
                        !data.Category.Equals("30") &&
                        !data.Category.Equals("31") &&
                        !data.Category.Equals("32"))
                    {
                        context.AddFailure("Category", "Category Have Wrong Value");
                    }
                }

            });
            // PAN is always required. The length rule below adds a second failure only for
            // non-empty values.
            RuleFor(xx => xx.PAN).NotEmpty().WithMessage("PAN No. Can't Be Empty");
            // Length(10) demands exactly ten characters. Nine or eleven characters fail.
            RuleFor(xx => xx.PAN).Length(10).When(xx => !string.IsNullOrEmpty(xx.PAN)).WithMessage("Pan No. Must Exectly 10 Character's");
            // RuleFor here creates a new PAN rule builder separate from the chains above, so the
            // When guard on the previous rule does not apply to whatever
            // CustomValidation.PanNumberChecking configures on it.
            CustomValidation.PanNumberChecking(RuleFor(xx => xx.PAN));
            // The guard makes this effectively one or two characters for a present value. Which
            // codes are allowed depends on Category and is checked in the rule below.
            RuleFor(xx => xx.Gender).MaximumLength(2).MinimumLength(1).When(xx => !string.IsNullOrEmpty(xx.Gender)).WithMessage("Gender Can Have Max 2 Character's And Min 1 Character");
            // For categories 01, 02, 11, 27, 28 and 29, Gender is required and must be exactly
            // "M", "F", "U" or "NA". For any other non-empty category, Gender must be empty. When
            // Category is empty, nothing here runs. For example, category "13" with Gender "M"
            // fails, and category "01" with "m" fails because the comparison is case-sensitive.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("01") ||
                        data.Category.Equals("02") ||
                        data.Category.Equals("11") ||
                        data.Category.Equals("27") ||
                        data.Category.Equals("28") ||
                        data.Category.Equals("29"))
                    {
                        if (string.IsNullOrEmpty(data.Gender))
                        {
                            context.AddFailure("Gender", "Gender Can't Be Empty in Case of Category 01,02,11,27,28,29");
                        }
                        if (!string.IsNullOrEmpty(data.Gender) &&
                            !data.Gender.Equals("M") &&
                            !data.Gender.Equals("F") &&
                            !data.Gender.Equals("U") &&
                            !data.Gender.Equals("NA"))
                        {
                            context.AddFailure("Gender", "Valid Value of Gender are M,F,U,NA");
                            // Ends only this Custom lambda. The rules registered after this one
                            // still run.
                            return;
                        }
                    }
                    else if (!string.IsNullOrEmpty(data.Gender))
                    {
                        context.AddFailure("Gender", "Gender Can't Have Value in Case of Category Other Than 01,02,11,27,28,29");
                    }
                }
            });
            // Applies whatever the category is. The rule below decides whether FatherName must be
            // present or absent.
            RuleFor(xx => xx.FatherName).MaximumLength(150).MinimumLength(2).When(xx => !string.IsNullOrEmpty(xx.FatherName)).WithMessage("Father Name Can Have Max 150 And Min 2 Character's");
            // Uses the same six-category set as Gender. A father name is required for those
            // categories and must be empty for any other non-empty category. Category "04" with a
            // father name of "AB" records a failure under FatherName.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("01") ||
                        data.Category.Equals("02") ||
                        data.Category.Equals("11") ||
                        data.Category.Equals("27") ||
                        data.Category.Equals("28") ||
                        data.Category.Equals("29"))
                    {
                        if (string.IsNullOrEmpty(data.FatherName))
                        {
                            context.AddFailure("FatherName", "Father Name Can't Be Empty in Case of Category 01,02,11,27,28,29");
                            return;
                        }
                    }
                    else if (!string.IsNullOrEmpty(data.FatherName))
                    {
                        context.AddFailure("FatherName", "Father Name Can't Have Value in Case of Category Other Than 01,02,11,27,28,29");
                    }
                }
            });
            // Two characters are allowed so that "NA" passes. The code list itself is checked
            // below.
            RuleFor(xx => xx.MaritalStatus).MaximumLength(2).MinimumLength(1).When(xx => !string.IsNullOrEmpty(xx.MaritalStatus)).WithMessage("Marital Status Can Have Max 2 Character's And Min 1 Character");
            // The code-list check runs whatever the category is. Unlike Gender and FatherName,
            // MaritalStatus is only required for the six categories and is not rejected for the
            // others, so category "13" with "S" passes.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.MaritalStatus) &&
                    !data.MaritalStatus.Equals("S") &&
                    !data.MaritalStatus.Equals("M") &&
                    !data.MaritalStatus.Equals("W") &&
                    !data.MaritalStatus.Equals("D") &&
                    !data.MaritalStatus.Equals("NA"))
                {
                    context.AddFailure("MaritalStatus", "Marital Status Have Wrong Value");
                }
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("01") ||
                        data.Category.Equals("02") ||
                        data.Category.Equals("11") ||
                        data.Category.Equals("27") ||
                        data.Category.Equals("28") ||
                        data.Category.Equals("29"))
                    {
                        if (string.IsNullOrEmpty(data.MaritalStatus))
                        {
                            context.AddFailure("MaritalStatus", "Marital Status Can't Be Empty in Case of Category is 01");
                        }
                    }
                }
            });
            // Length(1) means exactly one character when present. "12" fails here and also fails
            // the code list below.
            RuleFor(xx => xx.Nationality).Length(1).When(xx => !string.IsNullOrEmpty(xx.Nationality)).WithMessage("Nationality Can Have Max 1 And Min 1 Character");
            // Only "1" and "2" are valid. For the six categories, Nationality is required. For any
            // other non-empty category it must be empty, so category "04" with Nationality "1"
            // records a failure under Nationality.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Nationality) &&
                    !data.Nationality.Equals("1") &&
                    !data.Nationality.Equals("2"))
                {
                    context.AddFailure("Nationality", "Nationality Have Wrong Value,Correct Value is 1 & 2");
                }
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("01") ||
                        data.Category.Equals("02") ||
                        data.Category.Equals("11") ||
                        data.Category.Equals("27") ||
                        data.Category.Equals("28") ||
                        data.Category.Equals("29"))
                    {
                        if (string.IsNullOrEmpty(data.Nationality))
                        {
                            context.AddFailure("Nationality", "Nationality Can't Be Empty in Case of Category 01,02,11,27,28,29");
                            return;
                        }

                    }
                    else if (!string.IsNullOrEmpty(data.Nationality))
                    {
                        context.AddFailure("Nationality", "Nationality Can't Have Value in Case of Category 01,02,11,27,28,29");
                    }
                }

            });
            // Checks length only. Whether the field may or must be filled depends on Nationality
            // and Category in the rule below.
            RuleFor(xx => xx.NationalityOther).MaximumLength(50).MinimumLength(2).When(xx => !string.IsNullOrEmpty(xx.NationalityOther)).WithMessage("Other Nationality Can Have Max 50 Charater's And Min 2 Character's");
            // Two independent checks share this lambda. The first links NationalityOther to
            // Nationality, and the second links it to Category, so one record can collect two
            // NationalityOther failures.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Nationality))
                {
                    // "2" requires NationalityOther and "1" forbids it. Any other non-empty value,
                    // such as "3", passes both branches here and is reported by the code-list
                    // check in the Nationality rule instead.
                    if (data.Nationality.Equals("2"))
                    {
                        if (string.IsNullOrEmpty(data.NationalityOther))
                        {
                            context.AddFailure("NationalityOther", "Nationality Other Can't Be Empty if Nationality is 2");
                        }

                    }
                    else if (data.Nationality.Equals("1") && !string.IsNullOrEmpty(data.NationalityOther))
                    {
                        context.AddFailure("NationalityOther", "Nationality Other Can't Have Value in Case of Nationality is 1");
                    }

                }
                if (!string.IsNullOrEmpty(data.Category))
                {
                    // Outside the six categories, NationalityOther must be empty. For example,
                    // category "13" with NationalityOther "AB" fails even when Nationality is
                    // empty.
                    if (!data.Category.Equals("01") &&
                       !data.Category.Equals("02") &&
                       !data.Category.Equals("11") &&
                       !data.Category.Equals("27") &&
                       !data.Category.Equals("28") &&
                       !data.Category.Equals("29"))
                    {
                        if (!string.IsNullOrEmpty(data.NationalityOther))
                        {
                            context.AddFailure("NationalityOther", "Nationality Other Can't Have Value in Case of Category 01,02,11,27,28,29");
                            return;
                        }
                    }
                    else if (string.IsNullOrEmpty(data.Nationality) && string.IsNullOrEmpty(data.NationalityOther))
                    {
                        context.AddFailure("NationalityOther", "Nationality Other Can't Be Empty in Case of Category 01,02,11,27,28,29");
                    }
                }

            });
            // The format check and the length check below are separate rules with their own
            // guards, so one value can collect both failures.
            RuleFor(xx => xx.Email).EmailAddress().When(xx => !string.IsNullOrEmpty(xx.Email)).WithMessage("Email Address Not in Correct Format");
            // A 3-character address such as "a@b" fails the 5-character minimum whatever the
            // format check decides.
            RuleFor(xx => xx.Email).MaximumLength(60).MinimumLength(5).When(xx => !string.IsNullOrEmpty(xx.Email)).WithMessage("Email Can Have Max 60 and Min 5 Character's in Email ID");
            // Email is required only for categories 04, 06, 12, 18, 19, 20, 24, 25 and 26. Other
            // categories may leave it empty or fill it in.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("04") ||
                        data.Category.Equals("06") ||
                        data.Category.Equals("12") ||
                        data.Category.Equals("18") ||
                        data.Category.Equals("19") ||
                        data.Category.Equals("20") ||
                        data.Category.Equals("24") ||
                        data.Category.Equals("25") ||
                        data.Category.Equals("26"))
                    {
                        if (string.IsNullOrEmpty(data.Email))
                        {
                            context.AddFailure("Email", "Email Can't Be Empty in Case of Category is 04,06,12,18,19,20,24,25,26");
                        }
                    }
                }

            });
            // The guard lets an empty residence number through. The rule below decides whether
            // some contact number must exist.
            RuleFor(xx => xx.ResidenceContactNo).MaximumLength(60).MinimumLength(5).When(xx => !string.IsNullOrEmpty(xx.ResidenceContactNo)).WithMessage("Residence Contact No. Can Have Max 60 and Min 5 Character's");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // In effect, a failure is recorded only when MobileNo, ResidenceContactNo and
                // OfficeContactNo are all empty, and it is reported under ResidenceContactNo. Any
                // one of the three numbers satisfies this rule. For example, an empty mobile and
                // residence number with office number "22334455" passes.
                if (string.IsNullOrEmpty(data.MobileNo))
                {
                    if (string.IsNullOrEmpty(data.ResidenceContactNo) && string.IsNullOrEmpty(data.OfficeContactNo))
                    {
                        context.AddFailure("ResidenceContactNo", "Residence Contact No Can't Be Empty if Office Contact No And Mobile No. Is Not Present");
                        return;
                    }

                }
                else if (string.IsNullOrEmpty(data.ResidenceContactNo))
                {
                    if (string.IsNullOrEmpty(data.MobileNo) && string.IsNullOrEmpty(data.OfficeContactNo))
                    {
                        context.AddFailure("MobileNo", "Mobile No Can't Be Empty if Office Contact No And Residence Contact No Is Not Present");
                        return;
                    }
                }
                else if (string.IsNullOrEmpty(data.MobileNo) && string.IsNullOrEmpty(data.OfficeContactNo) && string.IsNullOrEmpty(data.ResidenceContactNo))
                {
                    context.AddFailure("OfficeContactNo", "OfficeContact No Can't Be Empty if Office Contact No And Office Contact No Is Not Present");
                }




            });
            // Checks only that a present mobile number has exactly ten characters. The characters
            // themselves are not inspected in this rule.
            RuleFor(xx => xx.MobileNo).Length(10).When(xx => !string.IsNullOrEmpty(xx.MobileNo)).WithMessage("Mobile No. Can Have Max 10 and Min 10 Character's");
            // The same 5 to 60 character range applies as for the residence number. An empty value
            // is left to the contact-presence rule above.
            RuleFor(xx => xx.OfficeContactNo).MaximumLength(60).MinimumLength(5).When(xx => !string.IsNullOrEmpty(xx.OfficeContactNo)).WithMessage("Office Contact No. Can Have Max 60 and Min 5 Character's");
            // DOB is nullable, and HasValue tests whether a date was supplied. It is required only
            // for the six categories, and no date range is checked here.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("01") ||
                        data.Category.Equals("02") ||
                        data.Category.Equals("11") ||
                        data.Category.Equals("27") ||
                        data.Category.Equals("28") ||
                        data.Category.Equals("29"))
                    {
                        if (!data.DOB.HasValue)
                        {
                            context.AddFailure("DOB", "DOB Can' t Be Empty in Case of Category 01,02,11,27,28,29");
                        }

                    }
                }

            });
            // A maximum and a minimum of 12 together accept exactly twelve characters when UID is
            // present.
            RuleFor(xx => xx.UID).MaximumLength(12).MinimumLength(12).When(xx => !string.IsNullOrEmpty(xx.UID)).WithMessage("UID Can Have Exectly 12 Character's");
            // Because the guard already excludes empty strings, only the 21-character maximum can
            // fail.
            RuleFor(xx => xx.CIN).MaximumLength(21).MinimumLength(1).When(xx => !string.IsNullOrEmpty(xx.CIN)).WithMessage("CIN Can Have Max 21 Character's And Min 1 Charactre");
            // Only category "13" makes CIN mandatory. All other categories leave it optional,
            // subject only to the length rule above.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("13"))
                    {
                        if (string.IsNullOrEmpty(data.CIN))
                        {
                            context.AddFailure("CIN", "CIN Can't Be Empty in Case of Category 13");
                        }
                    }
                }

            });
            // PlaceOFInCorp is never required in this validator. Only its length is limited when
            // it is present.
            RuleFor(xx => xx.PlaceOFInCorp).MaximumLength(75).MinimumLength(1).When(xx => !string.IsNullOrEmpty(xx.PlaceOFInCorp)).WithMessage("Place OF Incorporation Can Have Max 75 And Min 1 Character's");
            // Length(2) requires exactly two characters, matching the two-digit codes checked
            // below.
            RuleFor(xx => xx.Occupation).Length(2).When(xx => !string.IsNullOrEmpty(xx.Occupation)).WithMessage("Occupation Can Have Max 2 Charater's and Min 1 Character");
            // Two independent checks share this lambda. Occupation is required for the six
            // categories. Any present Occupation, whatever the category, must be "01" to "09" or
            // "99".
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("01") ||
                        data.Category.Equals("02") ||
                        data.Category.Equals("11") ||
                        data.Category.Equals("27") ||
                        data.Category.Equals("28") ||
                        data.Category.Equals("29"))
                    {
                        if (string.IsNullOrEmpty(data.Occupation))
                        {
                            context.AddFailure("Occupation", "Occupation Can't Be Empty in Case of Catergory is 01,02,11,27,28,29");
                        }

                    }
                }
                if (!string.IsNullOrEmpty(data.Occupation))
                {
                    if (!data.Occupation.Equals("01") &&
                       !data.Occupation.Equals("02") &&
                       !data.Occupation.Equals("03") &&
                       !data.Occupation.Equals("04") &&
                       !data.Occupation.Equals("05") &&
                       !data.Occupation.Equals("06") &&
                       !data.Occupation.Equals("07") &&
                       !data.Occupation.Equals("08") &&
                       !data.Occupation.Equals("09") &&
                       !data.Occupation.Equals("99"))

                    {
                        context.AddFailure("Occupation", "Occupation Have Wrong Value");
                    }
                }

            });
            // A present value needs four to 75 characters. Whether it is required depends on
            // Occupation in the rule below.
            RuleFor(xx => xx.OtherOccupation).MaximumLength(75).MinimumLength(4).When(xx => !string.IsNullOrEmpty(xx.OtherOccupation)).WithMessage("Other Occupdation Can Have Max 75 and Min 4 Character's");
            // Only Occupation "99" makes OtherOccupation mandatory. It is not rejected when
            // Occupation has another code.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Occupation) && data.Occupation.Equals("99") && string.IsNullOrEmpty(data.OtherOccupation))
                {
                    context.AddFailure("OtherOccupation", "Other Occupation Can't Be Empty if Occupdation Code is 99");
                }
            });
            // Exactly two characters are required when the field is present. The allowed codes
            // depend on Category in the rule below.
            RuleFor(xx => xx.GrossAnnualIncomeRange).Length(2).When(xx => !string.IsNullOrEmpty(xx.GrossAnnualIncomeRange)).WithMessage("Gross Income Must Have Exactly 2 Charater's");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // This test is for null only. An empty-string range with no NetWorth passes here
                // and is caught by the "Net Worth Can't Be Empty" check in a later rule instead.
                if (data.NetWorth == null && data.GrossAnnualIncomeRange == null)
                {
                    context.AddFailure("GrossAnnualIncomeRange", "Gross Annual Income Range Can't Be Empty if Net Worth is Empty");
                }
                // Category "01" allows ranges "01" to "05", and every other non-empty category
                // also allows "06". For example, category "01" with range "06" fails, while
                // category "13" with "06" passes. When Category is empty, the code list is not
                // checked at all.
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("01"))
                    {
                        if (!string.IsNullOrEmpty(data.GrossAnnualIncomeRange) &&
                            !data.GrossAnnualIncomeRange.Equals("01") &&
                           !data.GrossAnnualIncomeRange.Equals("02") &&
                           !data.GrossAnnualIncomeRange.Equals("03") &&
                           !data.GrossAnnualIncomeRange.Equals("04") &&
                            !data.GrossAnnualIncomeRange.Equals("05"))

                        {
                            context.AddFailure("GrossAnnualIncomeRange", "GrossAnnualIncomeRange Have Wrong Value in Case of Category is 01,02,03,04,05");
                        }

                    }
                    else if (!string.IsNullOrEmpty(data.GrossAnnualIncomeRange) &&
                    !data.GrossAnnualIncomeRange.Equals("01") &&
                   !data.GrossAnnualIncomeRange.Equals("02") &&
                   !data.GrossAnnualIncomeRange.Equals("03") &&
                   !data.GrossAnnualIncomeRange.Equals("04") &&
                    !data.GrossAnnualIncomeRange.Equals("05") &&
                    !data.GrossAnnualIncomeRange.Equals("06"))

                    {
                        context.AddFailure("GrossAnnualIncomeRange", "GrossAnnualIncomeRange Have Wrong Value in Case of Category Other Then 01,02,03,04,05,06");
                    }
                }
                // Together with the next rule, this makes GrossAnnualIncomeRange and
                // GrossAnnualIncomeDate required as a pair. Either one given without the other
                // records a failure.
                if (data.GrossAnnualIncomeDate != null && string.IsNullOrEmpty(data.GrossAnnualIncomeRange))
                {
                    context.AddFailure("GrossAnnualIncomeRange", "Gross Annual Income Range Can't Be Empty if Gross Annual Income Date is Given");
                }
                // DateTime.Now.Date is the current local date at midnight, so a date-only value up
                // to today passes and any later day fails.
                if (data.GrossAnnualIncomeDate != null && data.GrossAnnualIncomeDate > DateTime.Now.Date)
                {
                    context.AddFailure("GrossAnnualIncomeDate", "Gross Annual Income Date Can't Be Greater Than System Date");
                }
            });
            // This rule is the reverse of the date-requires-range check above. For example, range
            // "03" with no date records a failure under GrossAnnualIncomeDate.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.GrossAnnualIncomeRange))
                {
                    if (data.GrossAnnualIncomeDate == null)
                    {
                        context.AddFailure("GrossAnnualIncomeDate", "Gross Annual Income Date Can't Be Empty if Gross Annual Income Range is Given");
                    }
                }

            });

            // Several independent NetWorth checks run here, so one record can collect more than
            // one NetWorth failure.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(data.NetWorthDate != null)
                {
                    if(data.NetWorth == null)
                    {
                        context.AddFailure("NetWorth", "Net Worth Can't Be Empty if NetWorth Date is Given");
                    }
                }
                // This uses IsNullOrEmpty, so an empty-string range counts as missing here. When
                // both values are missing, a failure is recorded under each of NetWorth and
                // GrossAnnualIncomeRange.
                if (data.NetWorth == null && string.IsNullOrEmpty(data.GrossAnnualIncomeRange))
                {
                    context.AddFailure("NetWorth", "Net Worth Can't Be Empty if Gross Annual Income Range is Empty");
                }
                // NetWorth is mandatory for every non-empty category outside the same
                // nine-category set that requires Email. For example, category "01" with range
                // "02" and no NetWorth fails only here.
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if(!data.Category.Equals("04") &&
                    !data.Category.Equals("06") &&
                    !data.Category.Equals("12") &&
                    !data.Category.Equals("18") &&
                    !data.Category.Equals("19") &&
                    !data.Category.Equals("20") &&
                    !data.Category.Equals("24") &&
                    !data.Category.Equals("25") &&
                    !data.Category.Equals("26"))
                    {
                        if(data.NetWorth ==null)
                        {
                            context.AddFailure("NetWorth", "NetWorth Can't Be Empty in Case of Category Other Than 04,06,12,18,,19,20,24,25,26");
                        }
                    }
                }

            });
            // Pairs with the previous rule. A net-worth date requires a net worth, and a net worth
            // requires a date, so both must be given together.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(data.NetWorth != null)
                {
                    if(data.NetWorthDate ==null)
                    {
                        context.AddFailure("NetWorthDate", "Net Worth Date Can't Be Empty if Net Worth is Given");
                    }
                }
                if(data.NetWorthDate !=null)
                {
                    // The same midnight comparison applies as for the income date, so a
                    // NetWorthDate of tomorrow fails.
                    if(data.NetWorthDate > DateTime.Now.Date)
                    {
                        context.AddFailure("NetWorthDate", "NetWorth Date Can't Be Greater Than System Date");
                    }
                }
            });
            // PEP is required for every record whatever the category. The length and code checks
            // follow.
            RuleFor(xx => xx.PEP).NotEmpty().WithMessage("PEP Can't Be Empty");
            // Length(1) accepts exactly one character when present, and the rule below limits it
            // to "0", "1" or "2".
            RuleFor(xx => xx.PEP).Length(1).When(xx => !string.IsNullOrEmpty(xx.PEP)).WithMessage("PEP Can Have Only 1 Character");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(!string.IsNullOrEmpty(data.PEP) &&
                    !data.PEP.Equals("0") &&
                    !data.PEP.Equals("1") &&
                    !data.PEP.Equals("2"))
                {
                    context.AddFailure("PEP", "PEP Have Wrong Value");
                }
                // A null or empty PEP outside the nine categories collects two failures, one from
                // the NotEmpty rule above and one from this check.
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (!data.Category.Equals("04") &&
                        !data.Category.Equals("06") &&
                        !data.Category.Equals("12") &&
                        !data.Category.Equals("18") &&
                        !data.Category.Equals("19") &&
                        !data.Category.Equals("20") &&
                        !data.Category.Equals("24") &&
                        !data.Category.Equals("25") &&
                        !data.Category.Equals("26") &&
                        string.IsNullOrEmpty(data.PEP))
                    {
                        context.AddFailure("PEP", "PEP Can't Be Empty in Case of Category other is 04,06,12,18,19,20,24,25,26");
                    }
                }
            });
            // CPCode is optional. Because of the guard, only its 15-character maximum can fail.
            RuleFor(xx => xx.CPCode).MaximumLength(15).MinimumLength(1).When(xx => !string.IsNullOrEmpty(xx.CPCode)).WithMessage("CP Code Can have Max 15 and Min 1 Character's");
            // RegistrationNo is optional in general, but the registration rules below can make it
            // required.
            RuleFor(xx => xx.RegistrationNo).MaximumLength(25).MinimumLength(5).When(x => !string.IsNullOrEmpty(x.RegistrationNo)).WithMessage("Registration No Can Have Max 25 and Min 5 Character's");
            // The four rules from here through RegistrationDate form one group. Each field is
            // required when any of the other three is given, and all four are required for
            // categories 24 to 32. For example, a record with only RegistrationPlace "ABC" fails
            // for RegistrationNo, RegistrationAuthority and RegistrationDate.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("24") ||
                        data.Category.Equals("25") ||
                        data.Category.Equals("26") ||
                        data.Category.Equals("27") ||
                        data.Category.Equals("28") ||
                        data.Category.Equals("29") ||
                        data.Category.Equals("30") ||
                        data.Category.Equals("31") ||
                        data.Category.Equals("32"))
                    {
                        if (string.IsNullOrEmpty(data.RegistrationNo))
                        {
                            context.AddFailure("RegistrationNo", "Registration No Can't Be Empty in Case Of Category 24,25,26,27,28,29,30,31,32");
                        }
                    }
                }
                if(!string.IsNullOrEmpty(data.RegistrationPlace)|| data.RegistrationDate != null || !string.IsNullOrEmpty(data.RegistrationAuthority))
                {
                    if(string.IsNullOrEmpty(data.RegistrationNo))
                    {
                        context.AddFailure("RegistrationNo", "Registration No Can't Be Empty");
                    }
                }
            });
            // A present authority needs three to 60 characters. Its presence is enforced by the
            // group rule below.
            RuleFor(xx => xx.RegistrationAuthority).MaximumLength(60).MinimumLength(3).When(x => !string.IsNullOrEmpty(x.RegistrationAuthority)).WithMessage("Registration Authority Can Have Max 60 and Min 3 Character's");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(!string.IsNullOrEmpty(data.RegistrationNo) || data.RegistrationDate != null || !string.IsNullOrEmpty(data.RegistrationPlace))
                {
                    if(string.IsNullOrEmpty(data.RegistrationAuthority))
                    {
                        context.AddFailure("RegistrationAuthority", "Registration Authority Can't Be Empty");
                    }
                }
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("24") ||
                        data.Category.Equals("25") ||
                        data.Category.Equals("26") ||
                        data.Category.Equals("27") ||
                        data.Category.Equals("28") ||
                        data.Category.Equals("29") ||
                        data.Category.Equals("30") ||
                        data.Category.Equals("31") ||
                        data.Category.Equals("32"))
                    {
                        if (string.IsNullOrEmpty(data.RegistrationAuthority))
                        {
                            context.AddFailure("RegistrationAuthority", "Registration Authority Can't Be Empty in Case Of Category 24,25,26,27,28,29,30,31,32");
                        }
                    }
                }
            });
            // A present place needs three to 25 characters. Shorter values such as "AB" fail even
            // when the group rule is satisfied.
            RuleFor(xx => xx.RegistrationPlace).MaximumLength(25).MinimumLength(3).When(x => !string.IsNullOrEmpty(x.RegistrationPlace)).WithMessage("Registratio Place Can Have Max 25 and Min 3 Character's");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(!string.IsNullOrEmpty(data.RegistrationNo) || data.RegistrationDate != null || !string.IsNullOrEmpty(data.RegistrationAuthority))
                {
                    if(string.IsNullOrEmpty(data.RegistrationPlace))
                    {
                        context.AddFailure("RegistrationPlace", "Registration Place Can't Be Empty");
                    }
                }
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("24") ||
                        data.Category.Equals("25") ||
                        data.Category.Equals("26") ||
                        data.Category.Equals("27") ||
                        data.Category.Equals("28") ||
                        data.Category.Equals("29") ||
                        data.Category.Equals("30") ||
                        data.Category.Equals("31") ||
                        data.Category.Equals("32"))
                    {
                        if (string.IsNullOrEmpty(data.RegistrationPlace))
                        {
                            context.AddFailure("RegistrationPlace", "Registration Place Can't Be Empty in Case Of Category 24,25,26,27,28,29,30,31,32");
                        }
                    }
                }
            });
            // RegistrationDate is tested against null rather than emptiness, so it counts as given
            // whenever it holds a value.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(!string.IsNullOrEmpty(data.RegistrationNo) || !string.IsNullOrEmpty(data.RegistrationPlace) || !string.IsNullOrEmpty(data.RegistrationAuthority))
                {
                    if(data.RegistrationDate == null)
                    {
                        context.AddFailure("RegistrationDate", "Registration Date Can't Be Empty");
                    }
                }
                if(!string.IsNullOrEmpty(data.Category))
                {
                    if(data.Category.Equals("24") ||
                            data.Category.Equals("25") ||
                            data.Category.Equals("26") ||
                            data.Category.Equals("27") ||
                            data.Category.Equals("28") ||
                            data.Category.Equals("29") ||
                            data.Category.Equals("30") ||
                            data.Category.Equals("31") ||
                            data.Category.Equals("32"))
                    {
                        if (data.RegistrationDate == null)
                        {
                            context.AddFailure("RegistrationDate", "Registration Date Can't Be Empty in Case Of Category 24,25,26,27,28,29,30,31,32");
                        }
                    }
                }
            });

            // With the empty guard, this accepts exactly one character.
            RuleFor(xx => xx.IPV).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.IPV)).WithMessage("IPV Can Have Only One 1 Character");
            // IPV is mandatory only for categories "01" and "02". Other categories may leave it
            // empty.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(!string.IsNullOrEmpty(data.Category))
                {
                    if(data.Category.Equals("01") || data.Category.Equals("02"))
                    {
                        if (string.IsNullOrEmpty(data.IPV))
                        {
                            context.AddFailure("IPV", "IPV Can't Be Empty in Case of Category is 01 And 02");
                        }
                    }
                }
            });
            // Reserved is optional, but when present it must have exactly ten characters.
            RuleFor(xx => xx.Reserved).Length(10).When(xx => !string.IsNullOrEmpty(xx.Reserved)).WithMessage("Reserved Must Have Exactly 10 Character's");
            // Relationship is optional. Because of the guard, only its 10-character maximum can
            // fail.
            RuleFor(xx => xx.Relationship).MaximumLength(10).MinimumLength(1).When(xx => !string.IsNullOrEmpty(xx.Relationship)).WithMessage("Relationship Can Have Max 10 And Min 1 Character's");
            // Exactly two characters are required when present, and the rule below limits the
            // value to "01" through "07".
            RuleFor(xx => xx.ProofType).Length(2).When(xx => !string.IsNullOrEmpty(xx.ProofType)).WithMessage("Proof Type Can Have Only 2 Character");
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(!string.IsNullOrEmpty(data.ProofType) && !data.ProofType.Equals("01") &&
                        !data.ProofType.Equals("02") &&
                        !data.ProofType.Equals("03") &&
                        !data.ProofType.Equals("04") &&
                        !data.ProofType.Equals("05") &&
                        !data.ProofType.Equals("06") &&
                        !data.ProofType.Equals("07"))
                {
                    context.AddFailure("ProofType", "Proof Type Have Wrong Data");
                }
            });
            // This general length check applies to any present ProofNo. The rule below adds a
            // stricter minimum that depends on ProofType.
            RuleFor(xx => xx.ProofNo).MaximumLength(25).MinimumLength(5).When(xx => !string.IsNullOrEmpty(xx.ProofNo)).WithMessage("ProofNo Can Have Max 25 And Min 5  Charater's");
            // ProofNo becomes required once ProofType, ProofIssueDate or ProofIssuePlace is given.
            // A missing ProofNo is treated as length 0 through the ?? operator, so it fails the
            // type-based minimum as well. For example, ProofType "01" with no ProofNo records two
            // failures under ProofNo.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ProofType) || data.ProofIssueDate != null || !string.IsNullOrEmpty(data.ProofIssuePlace))
                {
                    if (string.IsNullOrEmpty(data.ProofNo))
                    {
                        context.AddFailure("ProofNo", "Proof No Can't Be Empty if Proof Type,Proof Issue Date Or Proof Issue Place is Given");
                    }
                }
                if(!string.IsNullOrEmpty(data.ProofType))
                {
                    // ProofType "01" needs at least nine characters, so a 7-character number such
                    // as "AB12345" fails here. Other types need at least five, the same floor as
                    // the length rule above, so a short value there is reported twice.
                    if(data.ProofType.Equals("01"))
                    {
                        if ((data.ProofNo ?? string.Empty).Length < 9)
                        {
                            context.AddFailure("ProofNo", "Proof No Should Have At Least 9 Character's When Proof Type is 01");
                            return;
                        }
                    }
                    else
                    {
                        if((data.ProofNo ?? string.Empty).Length < 5)
                        {
                            context.AddFailure("ProofNo", "Proof No Should Have At Least 5 Character's When Proof Type Othre Than 01");
                        }
                    }
                }
            });
            RuleFor(xx => xx.ProofIssuePlace).MaximumLength(100).MinimumLength(3).When(xx => !string.IsNullOrEmpty(xx.ProofIssuePlace)).WithMessage("Proof Issue Place Can Have Max 100 And Min 3 Character's");
            // Each ProofType from "01" to "07" requires ProofIssuePlace. Any other non-empty type
            // must leave it empty. For example, ProofType "09" with place "XYZ" fails here and
            // also fails the code list above.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(!string.IsNullOrEmpty(data.ProofType))
                {
                    if(data.ProofType.Equals("01") ||
                        data.ProofType.Equals("07") ||
                        data.ProofType.Equals("02") ||
                        data.ProofType.Equals("03") ||
                        data.ProofType.Equals("04") ||
                        data.ProofType.Equals("05") ||
                        data.ProofType.Equals("06"))
                    {
                        if(string.IsNullOrEmpty(data.ProofIssuePlace))
                        {
                            context.AddFailure("ProofIssuePlace", "Proof Issue Place Can't Be Empty if Proof Type is 01,02,03,04,05,06,07");
                            return;
                        }
                    }
                    else
                    {
                        if(!string.IsNullOrEmpty(data.ProofIssuePlace))
                        {
                            context.AddFailure("ProofIssuePlace", "Proof Issue Place Must Be Empty if Proof Type Other Than 01,02,03,04,05,06,07");
                        }
                    }
                }
            });
            // Types "02" to "07" require a ProofIssueDate directly. Type "01" is not in that list,
            // but it requires ProofIssuePlace in the rule above, and the second check here then
            // requires a date because a place is given. So in practice "01" with its required
            // place also needs a date.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(!string.IsNullOrEmpty(data.ProofType) &&
                    (data.ProofType.Equals("02") ||
                    data.ProofType.Equals("03") ||
                    data.ProofType.Equals("04") ||
                    data.ProofType.Equals("05") ||
                    data.ProofType.Equals("06") ||
                    data.ProofType.Equals("07")))
                {
                    if(data.ProofIssueDate == null)
                    {
                        context.AddFailure("ProofIssueDate", "Proof Issue Date Can't Be Empty if Proof Type is 02,03,04,05,06,07");
                    }
                }
                if(!string.IsNullOrEmpty(data.ProofNo) || !string.IsNullOrEmpty(data.ProofIssuePlace))
                {
                    if (data.ProofIssueDate == null)
                    {
                        context.AddFailure("ProofIssueDate", "ProofIssue Date Can't Be Empty if Proof No Or Proof Issue Place is Given");
                    }
                }
            });
            // Length(1) means exactly one character when present. Presence itself is enforced in
            // the rule below.
            RuleFor(xx => xx.ClientStatus).Length(1).When(xx => !string.IsNullOrEmpty(xx.ClientStatus)).WithMessage("Client Status Can Have Only 1 Character");
            // A present value must be "1" or "2", and an empty value records a "Can't Be Empty"
            // failure. The two checks cannot both fire for the same value.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(!string.IsNullOrEmpty(data.ClientStatus) && !data.ClientStatus.Equals("1") && !data.ClientStatus.Equals("2"))
                {
                    context.AddFailure("ClientStatus", "Client Status Have Wrong Value");
                }
                if(string.IsNullOrEmpty(data.ClientStatus))
                {
                    context.AddFailure("ClientStatus", "Client Status Can't Be Empty");
                }
            });
            // InactiveRemarks is checked for length only. No rule in this validator ties it to
            // ClientStatus.
            RuleFor(xx => xx.InactiveRemarks).MaximumLength(200).MinimumLength(1).When(xx => !string.IsNullOrEmpty(xx.InactiveRemarks)).WithMessage("Inactive Remarks Can Have Max 200 Charater's And Min 1 Character");
            // Exactly one character is required when present. The rule below restricts the value
            // further.
            RuleFor(xx => xx.ClientTypeCorporate).Length(1).When(xx => !string.IsNullOrEmpty(xx.ClientTypeCorporate)).WithMessage("Client Type Corporate Can Have Only 1 Character");
            // ClientTypeCorporate is always required and must be "Y" or "N". For categories 01,
            // 02, 11, 15, 16, 17, 27, 28 and 29, only "N" passes. For example, category "01" with
            // "Y" records one failure, and with "X" it records two: one from the category check
            // and one from the Y/N check.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(string.IsNullOrEmpty(data.ClientTypeCorporate))
                {
                    context.AddFailure("ClientTypeCorporate", "Client Type Corporate Can't Be Empty");
                }
                if(!string.IsNullOrEmpty(data.Category) &&
                    (data.Category.Equals("01") ||
                    data.Category.Equals("02") ||
                    data.Category.Equals("11") ||
                    data.Category.Equals("15") ||
                    data.Category.Equals("16") ||
                    data.Category.Equals("17") ||
                    data.Category.Equals("27") ||
                    data.Category.Equals("28") ||
                    data.Category.Equals("29")) &&
                    !string.IsNullOrEmpty(data.ClientTypeCorporate))
                {
                    if(!data.ClientTypeCorporate.Equals("N") || string.IsNullOrEmpty(data.ClientTypeCorporate))
                    {
                        context.AddFailure("ClientTypeCorporate", "Client Type Corporate Can't Be Empty in Case Category Other Than 01,15,16,17");
                    }
                }
                if(!string.IsNullOrEmpty(data.ClientTypeCorporate) && !data.ClientTypeCorporate.Equals("Y") && !data.ClientTypeCorporate.Equals("N"))
                {
                    context.AddFailure("ClientTypeCorporate", "Client Type Corporate Have Wrong Data");
                }
            });

        }
    }
}
