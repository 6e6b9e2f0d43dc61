/*
 * Checks one UCINSEClientDetail record with FluentValidation rules registered in the constructor.
 * A nested validator applies the same checks to each item of a list. Simple rules enforce required
 * fields and lengths, and the length rules run only when the field has a value. Custom rules look
 * at the whole object for cross-field and code-list checks. Category drives most dependencies:
 * codes 1, 11, 18, 25, 26 and 27 require personal fields, an exclusion list (6, 7, 8, 9, 12, 16,
 * 21, 22, 23, 24) skips the income and DOB requirements, and codes 22 to 30 require registration
 * details. Rules run independently, so one record can collect several failures, sometimes repeated
 * on the same property.
 */
using FluentValidation;
using Dravonix.Models.Masters.UCI;
using System;
using System.Collections.Generic;
using Dravonix.Models.MastersValidator.UCINSEValidation;
using Newtonsoft.Json;

namespace Dravonix.Models.MastersValidator.UCINSEValidation
{
    /// <summary>
    /// Validator for a single client detail record; every rule is registered once in the
    /// constructor and reused for each Validate call.
    /// </summary>
    public class UCIClientDetailValidation : AbstractValidator<UCINSEClientDetail>
    {
        /// <summary>
        /// Registration order fixes the order in which failures are reported, since
        /// FluentValidation evaluates rules in the order they were added.
        /// </summary>
        public UCIClientDetailValidation()
        {
            // An empty or null Category fails here; the Custom rules further down treat an empty
            // Category as "no category" and skip their category-based checks.
            RuleFor(xx => xx.Category).NotEmpty().WithMessage("Category Can't Be Empty");

            RuleFor(xx => xx.Segment).NotEmpty().WithMessage("Segment Can't Be Empty");
            // When makes the enclosed length rules run only for a non-empty Segment, so a missing
            // Segment reports just the NotEmpty failure above and no length failures.
            When(xx => !string.IsNullOrEmpty(xx.Segment), () =>
            {
                RuleFor(xx => xx.Segment).MinimumLength(1).WithMessage("Segment Can't Have Less Than 1 Character");
                // With a maximum of 2 characters, the two-letter code "CO" passes this rule, and
                // the code-list check below decides which values are accepted.
                RuleFor(xx => xx.Segment).MaximumLength(2).WithMessage("Segment Can't Have More Than 1 Character");
            });
            
            // Custom on the whole object lets the rule add failures under any property name; here
            // the failure is filed under "Segment" so it groups with the field rules.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Segment))
                {
                    // string.Equals is ordinal and case-sensitive, so "c" or " C" fails; for
                    // example "CX" passes the length rule (2 chars) but is rejected here.
                    if (!data.Segment.Equals("C") && !data.Segment.Equals("F") && !data.Segment.Equals("X") &&
                        !data.Segment.Equals("S") && !data.Segment.Equals("D") && !data.Segment.Equals("CO"))
                    {
                        context.AddFailure("Segment", "Segment Have Value Other Than C,X,F,S,D,CO");
                    }
                }
            });
            
           
            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty");
            // Same guard pattern as Segment: a length failure appears only when the value is
            // non-empty, so an empty code gives exactly one failure.
            When(xx => !string.IsNullOrEmpty(xx.ClientCode), () =>
            {
                RuleFor(xx => xx.ClientCode).MinimumLength(1).WithMessage("Client Code Can't Have Less Than 1 Character");
                RuleFor(xx => xx.ClientCode).MaximumLength(10).WithMessage("Client Code Can't Have More Than 10 Character's");
            });

            RuleFor(xx => xx.ClientName).NotEmpty().WithMessage("Client Name Can't Be Empty");
            When(xx => !string.IsNullOrEmpty(xx.ClientName), () =>
            {
                // For example, a single-character name like "A" passes NotEmpty but fails this
                // minimum of 2.
                RuleFor(xx => xx.ClientName).MinimumLength(2).WithMessage("Client Name Can't Have Less Than 2 Character's");
                RuleFor(xx => xx.ClientName).MaximumLength(150).WithMessage("Client Name Can't Have More Than 150 Character's");
            });

            RuleFor(xx => xx.PAN).NotEmpty().WithMessage("PAN No. Can't Be Empty");
            When(xx => !string.IsNullOrEmpty(xx.PAN), () =>
            {
                // Length(10) needs exactly 10 characters, so both a 9- and an 11-character PAN
                // fail with the same message.
                RuleFor(xx => xx.PAN).Length(10).WithMessage("Pan No. Can't Have Value Less Than or Greater Than  10 Characters");
            });
            
            // PanNumberChecking is not wrapped in a When guard, so it is invoked for every record,
            // including ones whose PAN is empty.
            RuleFor(xx => xx.PAN).PanNumberChecking();
            RuleFor(xx => xx.Category).NotEmpty().WithMessage("Category Can't Be Epty");
            When(xx => !string.IsNullOrEmpty(xx.Category), () =>
            {
                RuleFor(xx => xx.Category).MinimumLength(1).WithMessage("Category Can't Be Less Than 1 Character");
                RuleFor(xx => xx.Category).MaximumLength(2).WithMessage("Category Can't Be More Than 2 Character");
            });
            // For the personal categories 1, 11, 18, 25, 26 and 27, Gender is required and must be
            // exactly "M", "F" or "U"; for other categories Gender is not checked at all.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("1") || data.Category.Equals("11") || data.Category.Equals("18") || 
                        data.Category.Equals("25") || data.Category.Equals("26") || data.Category.Equals("27")) 
                    {
                        // The empty and non-empty branches are mutually exclusive, so at most one
                        // Gender failure is added per record.
                        if(string.IsNullOrEmpty(data.Gender))
                        {
                            context.AddFailure("Gender", "Gender Can't Be Exmpty in Case of Category 1,11,18,25,26,27"); 
                        }
                        if(!string.IsNullOrEmpty(data.Gender))
                        {
                            if(!data.Gender.Equals("M") && !data.Gender.Equals("F") && !data.Gender.Equals("U"))
                            {
                                context.AddFailure("Gender", "Gender Can Have M,F,U Only in Case of Category 1,11,18,25,26,27");
                            }
                        }
                    }  
                }
            });
            // FatherName becomes mandatory only for the same personal category list; its length
            // limits apply separately whenever it has a value.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("1") || data.Category.Equals("11") || data.Category.Equals("18") ||
                        data.Category.Equals("25") || data.Category.Equals("26") || data.Category.Equals("27"))
                    {
                        if (string.IsNullOrEmpty(data.FatherName))
                        {
                            context.AddFailure("FatherName", "Father Name Can't Be Empty in Case of Category 1,11,18,25,26,27");
                        }
                    }
                }
            });
            When(xx => !string.IsNullOrEmpty(xx.FatherName), () =>
            {
                // WithMessage attaches to the last validator in the chain, so this text is
                // reported for the minimum-length check, while the maximum-length check uses
                // FluentValidation's default message.
                RuleFor(xx => xx.FatherName).MaximumLength(150).MinimumLength(2).WithMessage("Father Name Can Have Max 150 And Min 2 Character's");
            });
            // MaritalStatus is required for the personal categories and then limited to "S", "M",
            // "W" or "D"; other categories may leave it empty or use any value.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("1") || data.Category.Equals("11") || data.Category.Equals("18") ||
                        data.Category.Equals("25") || data.Category.Equals("26") || data.Category.Equals("27"))
                    {
                        if (string.IsNullOrEmpty(data.MaritalStatus))
                        {
                            context.AddFailure("MaritalStatus", "Marital Status Can't Be Empty in Case of Category 1,11,18,25,26,27"); 
                        }
                        if (!string.IsNullOrEmpty(data.MaritalStatus))
                        {
                            if (!data.MaritalStatus.Equals("S") && !data.MaritalStatus.Equals("M") && !data.MaritalStatus.Equals("W") && !data.MaritalStatus.Equals("D"))
                            {
                                context.AddFailure("MaritalStatus", "Marital Status Can Have S,M,W,D Only in Case of Category 1,11,18,25,26,27");
                            }
                        }
                    }
                }
            });
            When(xx => !string.IsNullOrEmpty(xx.NationalityOther), () =>
            {
                // Each length check here has its own WithMessage, so a 1-character value reports
                // the "Less Than 2" text and a 51-character one the "More Than 50" text.
                RuleFor(xx => xx.NationalityOther).MaximumLength(50).WithMessage("Other Nationality Can't Have More Than 50 Character's").MinimumLength(2).WithMessage("Other Nationality Can't Have Less Than 2 Character's");
            });
            // Only a Nationality of exactly "2" makes NationalityOther mandatory; any other value,
            // or an empty Nationality, skips the check.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Nationality))
                {
                    if (data.Nationality.Equals("2"))
                    {
                        if (string.IsNullOrEmpty(data.NationalityOther))
                        {
                            context.AddFailure("NationalityOther", "Nationality Other Can't Be Empty in Case of Nationality Other Than INIDAN");
                        }
                    }
                }
            });
            // EmailAddress has no custom message, so format failures use FluentValidation's
            // default text; it runs only for a non-empty Email.
            When(xx => !string.IsNullOrEmpty(xx.Email), () =>
            {
                RuleFor(xx => xx.Email).EmailAddress();
            });
            When(xx => !string.IsNullOrEmpty(xx.Email), () =>
            {
                // The custom message belongs to MinimumLength; an Email longer than 60 characters
                // reports the default maximum-length message.
                RuleFor(xx => xx.Email).MaximumLength(60).MinimumLength(5).WithMessage("Email Can Have Max 60 and Min 5 Character's in Email ID");
            });
            // An empty Email produces only this failure, because both format and length rules
            // above are guarded by a non-empty check.
            RuleFor(xx => xx.Email).NotEmpty().WithMessage("Email ID Can't Be Empty");
            When(xx => !string.IsNullOrEmpty(xx.ResidenceISD), () =>
            {
                RuleFor(xx => xx.ResidenceISD).MaximumLength(14).MinimumLength(2).WithMessage("ResidenceISD Can Have Max 14 and min 2 Character's");
            });
            When(xx => !string.IsNullOrEmpty(xx.ResidenceSTD), () =>
            {
                RuleFor(xx => xx.ResidenceSTD).MaximumLength(10).MinimumLength(2).WithMessage("Residence STD Can Have 10 and Min 2 Character's");
            });
            // ResidenceSTD and ResidenceContactNo must both be present or both be absent: a number
            // with no STD fails, and an STD with no number fails too.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ResidenceContactNo))
                {
                    if (string.IsNullOrEmpty(data.ResidenceSTD))
                    {
                        context.AddFailure("ResidenceSTD", "Residence STD Can't Be Empty If Residence Contact No. is Given");
                    }
                }
                else
                {
                    if(!string.IsNullOrEmpty(data.ResidenceSTD))
                    {
                        context.AddFailure("ResidenceSTD", "Residence STD Should Be Empty If Residence Contact No. is Not Given");
                    }
                }
            });
            When(xx => !string.IsNullOrEmpty(xx.ResidenceContactNo), () =>
            {
                RuleFor(xx => xx.ResidenceContactNo).MaximumLength(60).MinimumLength(5).WithMessage("Residence Contact No. Can Have Max 60 and Min 5 Character's");
            });
            // This rule and the one registered after MobileNo share the same condition, so a
            // record with neither residence nor mobile number gets two failures, one filed under
            // each property.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (string.IsNullOrEmpty(data.ResidenceContactNo) && string.IsNullOrEmpty(data.MobileNo))
                {
                    context.AddFailure("ResidenceContactNo", "Residence Contact No Can't Be Empty If Mobile No is Empty");
                }
            });
            When(xx => !string.IsNullOrEmpty(xx.MobileNo), () =>
            {
                // MobileNo accepts 5 to 10 characters when given; the custom text applies to the
                // minimum check and the maximum check uses the default message.
                RuleFor(xx => xx.MobileNo).MaximumLength(10).MinimumLength(5).WithMessage("Residence Contact No. Can Have Max 60 and Min 5 Character's");
            });
            RuleFor(x => x).Custom((data, context) =>
            {
                if (string.IsNullOrEmpty(data.ResidenceContactNo) && string.IsNullOrEmpty(data.MobileNo))
                {
                    context.AddFailure("MobileNo", "Mobile No Can't Be Empty If Residence Contact No is Empty");
                }
            });
            When(xx => !string.IsNullOrEmpty(xx.OfficeISD), () =>
            {
                RuleFor(xx => xx.OfficeISD).MaximumLength(14).MinimumLength(2).WithMessage("Office ISD Can Have Max 14 and min 2 Character's");
            });
            When(xx => !string.IsNullOrEmpty(xx.OfficeSTD), () =>
            {
                RuleFor(xx => xx.OfficeSTD).MaximumLength(10).MinimumLength(2).WithMessage("Office STD Can Have 10 and Min 2 Character's");

            });
            // Office numbers follow the same pairing rule as residence ones: OfficeSTD is required
            // with OfficeContactNo and must be empty without it.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.OfficeContactNo))
                {
                    if (string.IsNullOrEmpty(data.OfficeSTD))
                    {
                        context.AddFailure("OfficeSTD", "Office STD Can't Be Empty If Office Contact No. is Given");
                    }
                }
                else
                {
                    if (!string.IsNullOrEmpty(data.OfficeSTD))
                    {
                        context.AddFailure("OfficeSTD", "Office STD Should Be Empty If Office Contact No. is Not Given");
                    }
                }
            });
            When(xx => !string.IsNullOrEmpty(xx.OfficeContactNo), () =>
            {
                RuleFor(xx => xx.OfficeContactNo).MaximumLength(60).MinimumLength(5).WithMessage("Office Contact No. Can Have Max 60 and Min 5 Character's");
            });
            // OfficeContactNo is required whenever MobileNo is empty, whatever the residence
            // number holds; for example, a record with only a residence number still fails here.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (string.IsNullOrEmpty(data.MobileNo) && string.IsNullOrEmpty(data.OfficeContactNo))
                {
                    context.AddFailure("OfficeContactNo", "Office Contact No Can't Be Empty");
                }
            });
            // DOB is required for any non-empty Category outside the exclusion list, so for
            // example category "4" or "10" also needs a DOB; an empty Category skips it.
            When(xx => !string.IsNullOrEmpty(xx.Category) && !xx.Category.Equals("6") && !xx.Category.Equals("7") && !xx.Category.Equals("8") && !xx.Category.Equals("9") && !xx.Category.Equals("12") && !xx.Category.Equals("16") && !xx.Category.Equals("21") && !xx.Category.Equals("22") && !xx.Category.Equals("23") && !xx.Category.Equals("24"), () =>
            {
                RuleFor(xx => xx.DOB).NotEmpty().WithMessage("DOB Can't Be Empty in Case of Category 1,11,18,25,26,27");
            });
            When(xx => !string.IsNullOrEmpty(xx.UID), () =>
            {
                // Setting maximum and minimum both to 12 means exactly 12 characters; the message
                // is attached only to the minimum check.
                RuleFor(xx => xx.UID).MaximumLength(12).MinimumLength(12).WithMessage("UID Can Have Exectly 12 Character's");
            });
            When(xx => !string.IsNullOrEmpty(xx.CIN), () =>
            {
                RuleFor(xx => xx.CIN).MaximumLength(21).MinimumLength(21).WithMessage("CIN Can Have Exectly 21 Character's");
            });
            // Category "4" makes CIN mandatory; CIN's format is only checked for that category
            // below, while its 21-character length applies to every category.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("4"))
                    {
                        if (string.IsNullOrEmpty(data.CIN))
                        {
                            context.AddFailure("CIN", "CIN Can't Be Empty in Case of Category 4");
                        }
                    }
                }
            });
            // The pattern needs exactly 21 ASCII letters or digits, and the negative lookahead
            // rejects a string of 21 zeros; because the lookahead sits before ^, it is tested only
            // at the start of the string.
            When(xx => !string.IsNullOrEmpty(xx.CIN) && xx.Category == "4", () =>
            {
                RuleFor(xx => xx.CIN).Matches("(?!0{21})^[0-9A-Za-z]{21}$").WithMessage("CIN Number is Not In Correct Formate When Category is 4");
            });
            // Income checks: for non-excluded categories either NetWorth or GrossAnnualIncomeRange
            // must be supplied, and a supplied range is validated for every non-empty Category.
            RuleFor(x => x).Custom((data, context) =>
            {
                if(!string.IsNullOrEmpty(data.Category))
                {
                    if (!data.Category.Equals("6") && !data.Category.Equals("7") && !data.Category.Equals("8") && !data.Category.Equals("9") && !data.Category.Equals("12") && !data.Category.Equals("16") && !data.Category.Equals("21") && !data.Category.Equals("22") && !data.Category.Equals("23") && !data.Category.Equals("24"))
                    {
                        // The range is tested with == null, so an empty string counts as supplied
                        // here; it then skips the value check at the next step because
                        // IsNullOrEmpty is true.
                        if (!data.NetWorth.HasValue && data.GrossAnnualIncomeRange == null)
                        {
                            context.AddFailure("GrossAnnualIncomeRange", "Gross Annual Income Range Can't Be Empty if Net Worth is Empty");
                        }
                    }
                        // This block sits outside the exclusion check, so even an excluded
                        // category such as "6" must use a range code from "0" to "6" when it gives
                        // one.
                        if (!string.IsNullOrEmpty(data.GrossAnnualIncomeRange))
                        {
                            if (!data.GrossAnnualIncomeRange.Equals("0") && !data.GrossAnnualIncomeRange.Equals("1") && !data.GrossAnnualIncomeRange.Equals("2") && !data.GrossAnnualIncomeRange.Equals("3") && !data.GrossAnnualIncomeRange.Equals("4") && !data.GrossAnnualIncomeRange.Equals("5") && !data.GrossAnnualIncomeRange.Equals("6"))
                            {
                                context.AddFailure("GrossAnnualIncomeRange", "Gross Annual Income Range Have Wrong Value");
                            }
                            // Category "10" with code "0" fails here even though "0" passed the
                            // allowed-values check, so such a record gets only this failure.
                            if (data.Category.Equals("10") && data.GrossAnnualIncomeRange.Equals("0"))
                            {
                                context.AddFailure("GrossAnnualIncomeRange", "Gross Annual Income Range Can't Have Code 0 When Category Code is 10");
                            }
                        }
                    
                }
            });
            // GrossAnnualIncomeDate is required when a range is given and also, separately, for
            // every non-excluded category, so both conditions true with no date add two failures
            // on the same property.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.GrossAnnualIncomeRange))
                {
                    if (data.GrossAnnualIncomeDate == null)
                    {
                        context.AddFailure("GrossAnnualIncomeDate", "Gross Annual Income Date Can't Be Empty if Gross Annual Income Range is Not Empty");
                    }
                }
                if (!string.IsNullOrEmpty(data.Category))
                {
                    // This branch runs for every Category outside the exclusion list.
                    if (!data.Category.Equals("6") && !data.Category.Equals("7") && !data.Category.Equals("8") && !data.Category.Equals("9") && !data.Category.Equals("12") && !data.Category.Equals("16") && !data.Category.Equals("21") && !data.Category.Equals("22") && !data.Category.Equals("23") && !data.Category.Equals("24"))
                    {
                        if (data.GrossAnnualIncomeDate == null)
                        {
                            context.AddFailure("GrossAnnualIncomeDate", "Gross Annual Income Date Can't Be Empty");
                        }
                    }
                }
               // A date is checked against today at midnight; future dates fail whatever the
               // category or range.
               if(data.GrossAnnualIncomeDate != null)
                {
                    if(data.GrossAnnualIncomeDate > DateTime.Now.Date)
                    {
                        context.AddFailure("GrossAnnualIncomeDate", "Gross Annual Income Date Can't Be Greater Than System Date");
                    }
                }
               
            });
            // NetWorth is required only when all of these hold: a non-excluded Category, a
            // non-empty Segment other than "C", and no income range; for example Segment "CO" with
            // no range and no NetWorth fails.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category) && !data.Category.Equals("6") && !data.Category.Equals("7") && !data.Category.Equals("8") && !data.Category.Equals("9") && !data.Category.Equals("12")
                && !data.Category.Equals("16") && !data.Category.Equals("22") && !data.Category.Equals("23") && !data.Category.Equals("24") && !data.Category.Equals("21") && !string.IsNullOrEmpty(data.Segment) && !data.Segment.Equals("C") && string.IsNullOrEmpty(data.GrossAnnualIncomeRange))
                {
                    if(data.NetWorth == null)
                    {
                        context.AddFailure("NetWorth", "Net Worth Can't Be Empty");
                    }
                }

                // NetWorthDate's future-date check runs whenever the date is present, even if
                // NetWorth itself is empty.
                if (data.NetWorthDate != null)
                {
                    if (data.NetWorthDate > DateTime.Now.Date)
                    {
                        context.AddFailure("NetWorthDate", "NetWorth Date Can't Be Greater Than System Date");
                    }

                }
            });

            When(xx => !string.IsNullOrEmpty(xx.PEP), () =>
            {
                RuleFor(xx => xx.PEP).MaximumLength(1).WithMessage("PEP Can Have Only 1 Character");
            });
            // NetWorth.HasValue shows NetWorth is nullable; only a value triggers the NetWorthDate
            // requirement, and a null NetWorth leaves the date optional.
            When(xx => xx.NetWorth.HasValue, () =>
            {
                RuleFor(xx => xx.NetWorthDate).NotEmpty().WithMessage("Net Worth Date Can't Be Empty When Net Worth is Provided");
            });
            // PEP accepts only "0", "1" or "2"; together with the 1-character limit above, a value
            // such as "12" fails both rules.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.PEP))
                {
                    if (!data.PEP.Equals("0") && !data.PEP.Equals("1") && !data.PEP.Equals("2"))
                    {
                        context.AddFailure("PEP", "PEP Have Wrong Data");
                    }
                }
            });
            When(xx => !string.IsNullOrEmpty(xx.PlaceOFInCorp), () =>
            {
                RuleFor(xx => xx.PlaceOFInCorp).MaximumLength(75).MinimumLength(1).WithMessage("Place OF Incorporation Can Have Max 75 And Min 1 Character's");
            });

            // Occupation is limited to 1 or 2 characters when present; code "99" is a
            // two-character value and triggers the OtherOccupation requirement below.
            When(xx => !string.IsNullOrEmpty(xx.Occupation), () =>
            {
                RuleFor(xx => xx.Occupation).MaximumLength(2).MinimumLength(1).WithMessage("Occupation Can Have Max 2 and Min 1 Character");
            });

            // Occupation is mandatory only for the personal category list; other categories may
            // leave it empty.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("1") || data.Category.Equals("11") || data.Category.Equals("18") || data.Category.Equals("25") || data.Category.Equals("26") || data.Category.Equals("27"))
                    {
                        if (string.IsNullOrEmpty(data.Occupation))
                        {
                            context.AddFailure("Occupation", "Occupation Can't Be Empty");
                        }
                    }
                }
            });

            When(xx => !string.IsNullOrEmpty(xx.OtherOccupation), () =>
            {
                RuleFor(xx => xx.OtherOccupation).MaximumLength(75).MinimumLength(4).WithMessage("Other Occupdation Can Have Max 75 and Min 4 Character's");
            });

            // An Occupation of exactly "99" requires OtherOccupation, which must then be 4 to 75
            // characters long.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Occupation))
                {
                    if (data.Occupation.Equals("99"))
                    {
                        if (string.IsNullOrEmpty(data.OtherOccupation))
                        {
                            context.AddFailure("OtherOccupation", "Other Occupation Can't Be Empty if Occupdation Code is 99");
                        }
                    }
                }
            });

            When(xx => !string.IsNullOrEmpty(xx.CPCode), () =>
            {
                RuleFor(xx => xx.CPCode).MaximumLength(15).MinimumLength(1).WithMessage("CP Code Can have Max 15 and Min 1 Character's");
            });

            // Registration fields are checked in two ways: length limits whenever a value is
            // given, and mutual requirements in the Custom rules that follow.
            When(x => !string.IsNullOrEmpty(x.RegistrationNo), () =>
            {
                RuleFor(xx => xx.RegistrationNo).MaximumLength(25).MinimumLength(5).WithMessage("Registration No Can Have Max 25 and Min 5 Character's");
            });

            // Cross-field rules for the registration group run only when Category is non-empty, so
            // with an empty Category none of these four fields is required.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    // For categories 22 to 30, RegistrationNo is required outright.
                    if (data.Category.Equals("22") || data.Category.Equals("23") || data.Category.Equals("24") || data.Category.Equals("25") || data.Category.Equals("26") || data.Category.Equals("27") || data.Category.Equals("28") || data.Category.Equals("29") || data.Category.Equals("30"))
                    {
                        if (string.IsNullOrEmpty(data.RegistrationNo))
                        {
                            context.AddFailure("RegistrationNo", "Registration No Can't Be Empty");
                        }
                    }
                    // If any other registration field is given, RegistrationNo is also required; a
                    // listed category with RegistrationPlace set and no number gets the same
                    // failure twice, once from each branch.
                    if (!string.IsNullOrEmpty(data.RegistrationPlace) || data.RegistrationDate != null || !string.IsNullOrEmpty(data.RegistrationAuthority))
                    {
                        if (string.IsNullOrEmpty(data.RegistrationNo))
                        {
                            context.AddFailure("RegistrationNo", "Registration No Can't Be Empty");
                        }
                    }
                }
            });

            When(x => !string.IsNullOrEmpty(x.RegistrationAuthority), () =>
            {
                RuleFor(xx => xx.RegistrationAuthority).MaximumLength(60).MinimumLength(3).WithMessage("Registration Authority Can Have Max 60 and Min 3 Character's");
            });

            // Same two-branch pattern as RegistrationNo: required for categories 22 to 30, and
            // required whenever number, date or place is given.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("22") || data.Category.Equals("23") || data.Category.Equals("24") || data.Category.Equals("25") 
                        || data.Category.Equals("26") || data.Category.Equals("27") || data.Category.Equals("28") || data.Category.Equals("29") 
                        || data.Category.Equals("30"))
                    {
                        if (string.IsNullOrEmpty(data.RegistrationAuthority))
                        {
                            context.AddFailure("RegistrationAuthority", "Registration Authority Can't Be Empty");
                        }
                    }
                    if (!string.IsNullOrEmpty(data.RegistrationNo) || data.RegistrationDate != null || !string.IsNullOrEmpty(data.RegistrationPlace))
                    {
                        if (string.IsNullOrEmpty(data.RegistrationAuthority))
                        {
                            context.AddFailure("RegistrationAuthority", "Registration Authority Can't Be Empty");
                        }
                    }
                }
            });

            When(x => !string.IsNullOrEmpty(x.RegistrationPlace), () =>
            {
                RuleFor(xx => xx.RegistrationPlace).MaximumLength(25).MinimumLength(3).WithMessage("Registratio Place Can Have Max 25 and Min 3 Character's");
            });

            // RegistrationPlace follows the same pattern: any one of the four registration fields
            // being present makes the rest mandatory.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("22") || data.Category.Equals("23") || data.Category.Equals("24") || data.Category.Equals("25")
                        || data.Category.Equals("26") || data.Category.Equals("27") || data.Category.Equals("28") || data.Category.Equals("29")
                        || data.Category.Equals("30"))
                    {
                        if (string.IsNullOrEmpty(data.RegistrationPlace))
                        {
                            context.AddFailure("RegistrationPlace", "Registration Place Can't Be Empty");
                        }
                    }
                    if (!string.IsNullOrEmpty(data.RegistrationNo) || data.RegistrationDate != null || !string.IsNullOrEmpty(data.RegistrationAuthority))
                    {
                        if (string.IsNullOrEmpty(data.RegistrationPlace))
                        {
                            context.AddFailure("RegistrationPlace", "Registration Place Can't Be Empty");
                        }
                    }
                }
            });

            // RegistrationDate is compared with null, so its type is nullable; it completes the
            // rule that the four registration fields are given together.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("22") || data.Category.Equals("23") || data.Category.Equals("24") || data.Category.Equals("25")
                        || data.Category.Equals("26") || data.Category.Equals("27") || data.Category.Equals("28") || data.Category.Equals("29")
                        || data.Category.Equals("30"))
                    {
                        if (data.RegistrationDate == null)
                        {
                            context.AddFailure("RegistrationDate", "Registration Date Can't Be Empty");
                        }
                    }
                    if (!string.IsNullOrEmpty(data.RegistrationNo) || !string.IsNullOrEmpty(data.RegistrationPlace) || !string.IsNullOrEmpty(data.RegistrationAuthority))
                    {
                        if (data.RegistrationDate == null)
                        {
                            context.AddFailure("RegistrationDate", "Registration Date Can't Be Empty");
                        }
                    }
                }
            });
           
            When(xx => !string.IsNullOrEmpty(xx.IPV), () =>
            {
                RuleFor(xx => xx.IPV).MaximumLength(1).WithMessage("IPV Can Have Only One 1 Character");
            });

            // Only the date part of AggreementDate is compared, so any time on today's date passes
            // and only a later calendar day fails.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (data.AggreementDate != null)
                {
                    if (data.AggreementDate.Value.Date > DateTime.Now.Date)
                    {
                        context.AddFailure("AggreementDate", "Aggreement Date/Segment Active Date Can't Be Greater Than Today's Date");
                    }
                }
            });

            When(xx => !string.IsNullOrEmpty(xx.SMSEmailFacility), () =>
            {
                // Length(1) means exactly one character; empty values skip the rule because of the
                // When guard.
                RuleFor(xx => xx.SMSEmailFacility).Length(1).WithMessage("SMS Email Facility Can Have Only One Character");
            });

            When(xx => !string.IsNullOrEmpty(xx.ProofType), () =>
            {
                RuleFor(xx => xx.ProofType).Length(1).WithMessage("Proof Type Can Have Only 1 Character");
            });
            // ProofType must be one of the single digits "1" to "7"; values of the right length
            // such as "0" or "8" fail here only.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ProofType))
                {
                    if (!data.ProofType.Equals("1") && !data.ProofType.Equals("2") && !data.ProofType.Equals("3") && !data.ProofType.Equals("4") && !data.ProofType.Equals("5") && !data.ProofType.Equals("6") && !data.ProofType.Equals("7") )
                    {
                        context.AddFailure("ProofType", "Proof Type Have Wrong Data"); 
                    }
                }
            });
            When(xx => !string.IsNullOrEmpty(xx.ClientStatus), () =>
            {
                RuleFor(xx => xx.ClientStatus).Length(1).WithMessage("Client Status Can Have Only 1 Character");
            });
            // ClientStatus accepts only "A" or "I", case-sensitive; lowercase "a" fails.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ClientStatus))
                {
                    if (!data.ClientStatus.Equals("A") && !data.ClientStatus.Equals("I"))
                    {
                        context.AddFailure("ClientStatus", "Client Status Have Wrong Value");
                    }
                }
            });

            When(xx => !string.IsNullOrEmpty(xx.InactiveRemarks), () =>
            {
                // The custom text is attached to MinimumLength, which a non-empty value always
                // satisfies; texts over 200 characters report the default maximum-length message.
                RuleFor(xx => xx.InactiveRemarks).MinimumLength(1).WithMessage("Client Status Can Have Only 1 Character").MaximumLength(200);
            });

            When(xx => !string.IsNullOrEmpty(xx.ClientTypeCorporate), () =>
            {
                RuleFor(xx => xx.ClientTypeCorporate).Length(1).WithMessage("Client Type Corporate Can Have Only 1 Character");
            });

            // ClientTypeCorporate is required for every non-empty Category outside 1, 11, 18, 25,
            // 26, 27, 2, 3 and 5; whenever it is present it must be "Y" or "N", whatever the
            // category.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (!data.Category.Equals("1") && !data.Category.Equals("11") && !data.Category.Equals("18") && !data.Category.Equals("25") && !data.Category.Equals("26") &&
                        !data.Category.Equals("27") && !data.Category.Equals("2") && !data.Category.Equals("3") && !data.Category.Equals("5"))
                    {
                        if (string.IsNullOrEmpty(data.ClientTypeCorporate))
                        {
                            context.AddFailure("ClientTypeCorporate", "Client Type Corporate Can't Be Empty in Case Category Other Than 1,11,18,25,,26,27,2,3,5");
                        }
                    }
                }
                if(!string.IsNullOrEmpty(data.ClientTypeCorporate))
                {
                    if(!data.ClientTypeCorporate.Equals("Y") && !data.ClientTypeCorporate.Equals("N"))
                    {
                        context.AddFailure("ClientTypeCorporate", "Client Type Corporate Have Wrong Data");
                    }
                }
            });
        }
        /// <summary>
        /// Nested validator for a list of records: each element is checked with the full set of
        /// single-record rules, and failures from all elements are collected in one result.
        /// </summary>
        public class UCIClientDetailValidatrionData : AbstractValidator<List<UCINSEClientDetail>>
        {
            public UCIClientDetailValidatrionData()
            {
                // The new validator is created once when this constructor runs and is reused for
                // every element, which works because its rules hold no per-record state.
                RuleForEach((x => x)).SetValidator(new UCIClientDetailValidation());
            }
        }
    }
}
