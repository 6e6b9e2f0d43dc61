/*
 * Declares the validation rules for a UCIMCXClientDetail record using FluentValidation's
 * AbstractValidator. The constructor registers every rule once, and each later call to Validate
 * runs them in the order written, collecting all failures into one result rather than stopping at
 * the first. Simple property rules check presence, length and fixed value sets. Whole-record
 * Custom rules handle checks that span several fields: Category decides which personal fields are
 * required or forbidden, and paired or grouped fields (net worth and its date, income range and
 * its date, the registration group, the proof group) must be filled in together.
 */
using Dravonix.Models;

using Dravonix.Models.Masters.UCIMCXMaster;

using System;
using FluentValidation;

namespace Dravonix.Models.MastersValidator.UCIMCXValidation
{
    public class UCIMCXClientDetailValidation : AbstractValidator<UCIMCXClientDetail>
    {
        /// <summary>
        /// All rules are registered here, so a rule added anywhere in this body takes part in every
        /// validation, and its failures appear in the result in the position where it was added.
        /// </summary>
        public UCIMCXClientDetailValidation()
        {
            // NotEmpty rejects null, empty and whitespace-only strings. The length rule for the
            // same property is guarded by When, so an empty Category produces only this message
            // and not a length failure as well.
            RuleFor(xx => xx.Category).NotEmpty().WithMessage("Category Can't Be Empty");
            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty");
            // When applies to both length validators in this chain, so a null or empty ClientCode
            // skips them and is reported only by the NotEmpty rule above.
            RuleFor(xx => xx.ClientCode).MaximumLength(10).MinimumLength(1).WithMessage("Client Code Can Have Max 10 Charater's And Min 1 Character").When(xx => !string.IsNullOrEmpty(xx.ClientCode));
            RuleFor(xx => xx.ClientName).NotEmpty().WithMessage("Client Name Can't Be Empty");
            RuleFor(xx => xx.ClientName).MaximumLength(150).MinimumLength(2).WithMessage("Client Name Can Have Max 150 Character's And Min 2 Character's").When(xx => !string.IsNullOrEmpty(xx.ClientName));
            // Length alone does not make a valid Category: "1" passes this 1–2 character check but
            // is still rejected by the value-set rule below.
            RuleFor(xx => xx.Category).MaximumLength(2).MinimumLength(1).WithMessage("Category Can Have Max 2 Character's And Min 1 Character").When(xx => !string.IsNullOrEmpty(xx.Category));
            // Custom on the whole record gives access to every field, and AddFailure names the
            // property explicitly so the failure is attached to Category, as a property rule's
            // failure would be.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                // Category must be one of nine fixed codes; for example "02" fails here. An empty
                // Category is skipped because NotEmpty above already reports it.
                if (!string.IsNullOrEmpty(data.Category) && (data.Category!="01" && data.Category != "03" && data.Category != "09" && data.Category != "13" && data.Category != "15" && data.Category != "16" && data.Category != "17" && data.Category != "24" && data.Category != "25"))
                {
                    context.AddFailure("Category", "Category Have Wrong Value");
                }

            });
            RuleFor(xx => xx.PAN).NotEmpty().WithMessage("PAN No. Can't Be Empty");
            RuleFor(xx => xx.PAN).Length(10).WithMessage("Pan No. Must Exectly 10 Character's").When(xx => !string.IsNullOrEmpty(xx.PAN));
            // PanNumberChecking has no When guard of its own, so it is also applied to a null or
            // empty PAN, alongside the NotEmpty failure.
            RuleFor(xx => xx.PAN).PanNumberChecking();
            RuleFor(xx => xx.Gender).MaximumLength(2).MinimumLength(1).WithMessage("Gender Can Have Max 2 Character's And Min 1 Character").When(xx => !string.IsNullOrEmpty(xx.Gender));
            // Gender depends on Category. For Category "01" it is required and limited to M, F, U
            // or NA. For any other non-empty Category it must be absent. If Category is empty,
            // Gender is not checked here at all.
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category.Equals("01"))
                    {
                        if (string.IsNullOrEmpty(data.Gender))
                        {
                            context.AddFailure("Gender", "Gender Can't Be Empty in Case of Category 01");
                        }
                        // Example: Category "01" with Gender "X" passes the 1–2 length rule above
                        // but fails here, while "NA" passes both.
                        if (!string.IsNullOrEmpty(data.Gender) && (!(data.Gender.Equals("M")) && !(data.Gender.Equals("F")) && !(data.Gender.Equals("U")) && !(data.Gender.Equals("NA"))))
                        {
                            context.AddFailure("Gender", "Valid Value of Gender are M,F,U,NA");
                        }
                    }
                    else
                    {
                        // Example: Category "03" with Gender "M" fails with this message, even
                        // though "M" is a valid value under Category "01".
                        if (!string.IsNullOrEmpty(data.Gender))
                        {
                            context.AddFailure("Gender", "Gender Can't Have Value in Case of Category Other Than 01");
                        }
                    }
                }
            });
            // This length check runs whatever the Category is, so a FatherName given with a
            // Category other than "01" can fail both here and in the presence rule below.
            RuleFor(x => x.FatherName).MaximumLength(150).MinimumLength(2).WithMessage("Father Name Can Have Max 150 And Min 2 Character's").When(xx => !string.IsNullOrEmpty(xx.FatherName));
            RuleFor(x => x).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category))
                {
                    // Only Category "01" requires FatherName. Every other non-empty Category
                    // forbids it, following the same required-or-forbidden pattern as Gender.
                    if (data.Category.Equals("01"))
                    {
                        if (string.IsNullOrEmpty(data.FatherName))
                        {
                            context.AddFailure("FatherName", "Father Name Can't Be Empty in Case of Category 1,11,18,25,26,27");
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(data.FatherName))
                        {
                            context.AddFailure("FatherName", "Father Name Can't Have Value in Case of Category Other Than 1,11,18,25,26,27");
                        }
                    }
                }
            });
            RuleFor(xx => xx.MaritalStatus).MaximumLength(2).MinimumLength(1).WithMessage("Marital Status Can Have Max 2 Character's And Min 1 Character").When(xx => !string.IsNullOrEmpty(xx.MaritalStatus));
            // Both checks are made on every call. The first limits the value to S, M, W, D or NA.
            // The second makes the field required only when Category is "01"; for other categories
            // an empty MaritalStatus is allowed.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.MaritalStatus) && (!(data.MaritalStatus.Equals("S")) && !(data.MaritalStatus.Equals("M")) && !(data.MaritalStatus.Equals("W")) && !(data.MaritalStatus.Equals("D")) && !(data.MaritalStatus.Equals("NA"))))
                {
                    context.AddFailure("MaritalStatus", "Marital Status Have Wrong Value");
                }
                if(!string.IsNullOrEmpty(data.Category) && data.Category.Equals("01") && string.IsNullOrEmpty(data.MaritalStatus))
                {
                    context.AddFailure("MaritalStatus", "Marital Status Can't Be Empty in Case of Category is 01");
                }

            });
            // Length(1) requires exactly one character when a value is present. A null or empty
            // Nationality is allowed.
            RuleFor(xx => xx.Nationality).Length(1).WithMessage("Nationality Can Have Max 1 And Min 1 Character").When(xx => !string.IsNullOrEmpty(xx.Nationality));
            RuleFor(xx => xx.NationalityOther).MaximumLength(50).MinimumLength(2).WithMessage("Other Nationality Can Have Max 50 Charater's And Min 2 Character's").When(xx => !string.IsNullOrEmpty(xx.NationalityOther));
            // The format check and the 5–60 length check below are separate rules, so a bad
            // address can fail both; for example "a@b" is shorter than 5 characters.
            RuleFor(xx => xx.Email).EmailAddress().WithMessage("Email Address Not in Correct Format").When(xx => !string.IsNullOrEmpty(xx.Email));
            RuleFor(xx => xx.Email).MaximumLength(60).MinimumLength(5).WithMessage("Email Can Have Max 60 and Min 5 Character's in Email ID").When(xx => !string.IsNullOrEmpty(xx.Email));
            RuleFor(xx => xx.ResidenceContactNo).MaximumLength(60).MinimumLength(5).WithMessage("Residence Contact No. Can Have Max 60 and Min 5 Character's").When(xx => !string.IsNullOrEmpty(xx.ResidenceContactNo));
            // Mobile number is required and must be exactly 10 characters. Only the length is
            // checked, not whether the characters are digits.
            RuleFor(xx => xx.MobileNo).NotEmpty().WithMessage("Mobile Can't Be Empty");
            RuleFor(xx => xx.MobileNo).Length(10).WithMessage("Mobile No. Can Have Max 10 and Min 10 Character's").When(xx => !string.IsNullOrEmpty(xx.MobileNo));
            RuleFor(xx => xx.OfficeContactNo).MaximumLength(60).MinimumLength(5).WithMessage("Office Contact No. Can Have Max 60 and Min 5 Character's").When(xx => !string.IsNullOrEmpty(xx.OfficeContactNo));
            // DOB is only required for Category "01"; no range or future-date check is made on it
            // here.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category) && data.Category.Equals("01"))
                {
                    if (data.DOB == null)
                    {
                        context.AddFailure("DOB","DOB Can' t Be Empty in Case of Category 01");
                    }
                }
                
                
            });
            // Setting both the maximum and minimum to 12 makes this an exact-length rule, so an
            // 11-character UID fails.
            RuleFor(xx => xx.UID).MaximumLength(12).MinimumLength(12).WithMessage("UID Can Have Exectly 12 Character's").When(xx => !string.IsNullOrEmpty(xx.UID));
            RuleFor(xx => xx.CIN).MaximumLength(21).MinimumLength(1).WithMessage("CIN Can Have Max 21 Character's And Min 1 Charactre").When(xx => !string.IsNullOrEmpty(xx.CIN));
            // CIN is required only for Category "13". For other categories it stays optional but,
            // when present, must still meet the 1–21 length rule above.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Category) && data.Category.Equals("13"))
                {
                    if (string.IsNullOrEmpty(data.CIN))
                    {
                        context.AddFailure("CIN", "CIN Can't Be Empty in Case of Category 13");
                    }
                }


            });
            RuleFor(xx=>xx.PlaceOFInCorp).MaximumLength(75).MinimumLength(1).WithMessage("Place OF Incorporation Can Have Max 75 And Min 1 Character's").When(xx=>!string.IsNullOrEmpty(xx.PlaceOFInCorp));
            // Length(2) requires exactly two characters when Occupation is present; the allowed
            // codes are enforced in the next rule.
            RuleFor(xx => xx.Occupation).Length(2).WithMessage("Occupation Can Have Max 2 Charater's and Min 1 Character").When(xx => !string.IsNullOrEmpty(xx.Occupation));
            // Occupation is required for Category "01" and otherwise optional. Whenever it is
            // present it must be 01–09 or 99; for example "10" passes the two-character length
            // rule but fails here.
            RuleFor(xx => xx).Custom((data, context) =>
               {
                   if (!string.IsNullOrEmpty(data.Category) && (data.Category.Equals("01")) && (string.IsNullOrEmpty(data.Occupation)))
                   {
                       context.AddFailure("Occupation", "Occupation Can't Be Empty in Case of Catergory is 01");
                   }
                   if (!string.IsNullOrEmpty(data.Occupation) && (data.Occupation!="01" && data.Occupation!="02" && data.Occupation!="03" && data.Occupation!="04" && data.Occupation!="05" && data.Occupation!="06" && data.Occupation!="07" && data.Occupation != "08" && data.Occupation != "09" && data.Occupation != "99"))
                   {
                       context.AddFailure("Occupation", "Occupation Have Wrong Value");
                   }
               });
            RuleFor(xx=>xx.OtherOccupation).MaximumLength(75).MinimumLength(4).WithMessage("Other Occupdation Can Have Max 75 and Min 4 Character's").When(xx=>!string.IsNullOrEmpty(xx.OtherOccupation));
            // Code "99" acts as the "other" choice: with Occupation "99", OtherOccupation must be
            // filled in, and it is then also held to the 4–75 length rule above.
            RuleFor(xx => xx).Custom((data, context) =>
               {
                   if (!string.IsNullOrEmpty(data.Occupation) && (data.Occupation == "99") && (string.IsNullOrEmpty(data.OtherOccupation)))
                   {
                       context.AddFailure("OtherOccupation", "Other Occupation Can't Be Empty if Occupdation Code is 99");
                   }
               });
            // When present, the range code must be exactly two characters. Which codes are
            // accepted depends on Category, as checked in the next rule.
            RuleFor(xx => xx.GrossAnnualIncomeRange).Length(2).WithMessage("Gross Income Must Have Exactly 2 Charater's").When(xx => !string.IsNullOrEmpty(xx.GrossAnnualIncomeRange));
            // Net worth and gross annual income range are alternatives: at least one must be
            // given. The NetWorth rule further down repeats this check, so a record missing both
            // gets one failure on each property.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (data.NetWorth == null && string.IsNullOrEmpty(data.GrossAnnualIncomeRange))
                {
                    context.AddFailure("GrossAnnualIncomeRange", "Gross Annual Income Range Can't Be Empty if Net Worth is Empty");
                }
                // The accepted range codes depend on Category. Category "01" accepts 01–05 and any
                // other non-empty Category also accepts 06. For example, range "06" fails with
                // Category "01" and passes with "09". With an empty Category the code is not
                // checked against either set.
                if(!string.IsNullOrEmpty(data.Category))
                {
                    if (data.Category == "01")
                    {
                        if (!string.IsNullOrEmpty(data.GrossAnnualIncomeRange) && (data.GrossAnnualIncomeRange!="01" && data.GrossAnnualIncomeRange != "02" && data.GrossAnnualIncomeRange != "03" && data.GrossAnnualIncomeRange != "04" && data.GrossAnnualIncomeRange != "05"))
                        {
                            context.AddFailure("GrossAnnualIncomeRange", "GrossAnnualIncomeRange Have Wrong Value in Case of Category is 01,02,03,04,05");
                        }
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(data.GrossAnnualIncomeRange) && (data.GrossAnnualIncomeRange != "01" && data.GrossAnnualIncomeRange != "02" && data.GrossAnnualIncomeRange != "03" && data.GrossAnnualIncomeRange != "04" && data.GrossAnnualIncomeRange != "05" && data.GrossAnnualIncomeRange != "06"))
                        {
                            context.AddFailure("GrossAnnualIncomeRange", "GrossAnnualIncomeRange Have Wrong Value in Case of Category Other Then 01,02,03,04,05,06");
                        }
                    }

                }
                // A date without a range is rejected here. The opposite case, a range without a
                // date, is checked in the next rule, so the two fields must be given together or
                // not at all.
                if (data.GrossAnnualIncomeDate != null && string.IsNullOrEmpty(data.GrossAnnualIncomeRange))
                {
                    context.AddFailure("GrossAnnualIncomeRange", "Gross Annual Income Range Can't Be Empty if Gross Annual Income Date is Given");
                }
            });
            // A future date is rejected by comparing it with DateTime.Now.Date, which is local
            // midnight today. Any date on or before today passes, but a value later than midnight
            // today counts as greater.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.GrossAnnualIncomeRange) && data.GrossAnnualIncomeDate == null)
                {
                    context.AddFailure("GrossAnnualIncomeDate", "Gross Annual Income Date Can't Be Empty if Gross Annual Income Range is Given");
                }
                if (data.GrossAnnualIncomeDate != null && data.GrossAnnualIncomeDate.Value > DateTime.Now.Date)
                {
                    context.AddFailure("GrossAnnualIncomeDate", "Gross Annual Income Date Can't Be Greater Than System Date");
                }
            });
            // A NetWorthDate without a NetWorth is rejected here, and the next rule rejects the
            // reverse, so the pair must be given together or left empty together.
            RuleFor(xx => xx).Custom((data, context) =>
               {
                   if (data.NetWorthDate != null)
                   {
                       if (data.NetWorth == null)
                       {
                           context.AddFailure("NetWorth", "Net Worth Can't Be Empty if NetWorth Date is Given");
                       }
                   }
                   if (data.NetWorth == null && string.IsNullOrEmpty(data.GrossAnnualIncomeRange))
                   {
                       context.AddFailure("NetWorth", "Net Worth Can't Be Empty if Gross Annual Income Range is Empty");
                   }
               });
            // NetWorthDate is held to the same not-after-today check against local midnight as
            // GrossAnnualIncomeDate.
            RuleFor(xx => xx).Custom((data, context) =>
               {
                   if (data.NetWorth != null && (data.NetWorthDate == null))
                   {
                       context.AddFailure("NetWorthDate", "Net Worth Date Can't Be Empty if Net Worth is Given");
                   }
                   if (data.NetWorthDate != null && data.NetWorthDate.Value > DateTime.Now.Date)
                   {
                       context.AddFailure("NetWorthDate", "NetWorth Date Can't Be Greater Than System Date");
                   }
               });
            // PEP is required, must be exactly one character, and must be 0, 1 or 2. A
            // two-character value such as "10" fails both the length rule and the value-set rule.
            RuleFor(xx => xx.PEP).NotEmpty().WithMessage("PEP Can't Be Empty");
            RuleFor(xx => xx.PEP).Length(1).WithMessage("PEP Can Have Only 1 Character").When(xx => !string.IsNullOrEmpty(xx.PEP));
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if(!string.IsNullOrEmpty(data.PEP) && (data.PEP!="0" && data.PEP != "1" && data.PEP != "2"))
                {
                    context.AddFailure("PEP", "PEP Have Wrong Value");
                }
            });
            RuleFor(xx => xx.CPCode).MaximumLength(15).MinimumLength(1).WithMessage("CP Code Can have Max 15 and Min 1 Character's").When(xx => !string.IsNullOrEmpty(xx.CPCode));
            RuleFor(x => x.RegistrationNo).MaximumLength(25).MinimumLength(5).WithMessage("Registration No Can Have Max 25 and Min 5 Character's").When(x => !string.IsNullOrEmpty(x.RegistrationNo));
            // This whole rule is skipped when Category is empty. Otherwise RegistrationNo is
            // required for every Category except "01" and "13", and it is also required whenever
            // any other registration field is present.
            RuleFor(xx => xx).Custom((data, context) =>
               {
                   if (!string.IsNullOrEmpty(data.Category))
                   {
                       if (data.Category != "01" && data.Category != "13" && string.IsNullOrEmpty(data.RegistrationNo))
                       {
                           context.AddFailure("RegistrationNo", "Registration No Can't Be Empty in Case Other Than 01 And 13");
                       }
                       // RegistrationNo, RegistrationAuthority, RegistrationPlace and
                       // RegistrationDate form a group: any one member being present makes each of
                       // the others required. Example: a record with only RegistrationDate set
                       // fails on RegistrationNo (here, if Category is set), RegistrationAuthority
                       // and RegistrationPlace.
                       if ((!string.IsNullOrEmpty(data.RegistrationPlace) || (data.RegistrationDate != null || !string.IsNullOrEmpty(data.RegistrationAuthority))) && (string.IsNullOrEmpty(data.RegistrationNo)))
                       {
                           context.AddFailure("RegistrationNo", "Registration No Can't Be Empty");
                       }
                   }
               });
            RuleFor(x => x.RegistrationAuthority).MaximumLength(60).MinimumLength(3).WithMessage("Registration Authority Can Have Max 60 and Min 3 Character's").When(x => !string.IsNullOrEmpty(x.RegistrationAuthority));
            RuleFor(x => x).Custom((data, context) =>
            {
                // Unlike the RegistrationNo check, this one does not depend on Category. Any
                // registration field being present makes RegistrationAuthority required.
                if (((!string.IsNullOrEmpty(data.RegistrationNo)) || (data.RegistrationDate != null || !string.IsNullOrEmpty(data.RegistrationPlace))) && (string.IsNullOrEmpty(data.RegistrationAuthority)))
                {
                    context.AddFailure("RegistrationAuthority", "Registration Authority Can't Be Empty");
                }
            });
            RuleFor(x => x.RegistrationPlace).MaximumLength(25).MinimumLength(3).WithMessage("Registratio Place Can Have Max 25 and Min 3 Character's").When(x => !string.IsNullOrEmpty(x.RegistrationPlace));
            RuleFor(x => x).Custom((data, context) =>
            {
                // RegistrationPlace follows the same group rule. Its own 3–25 length check above
                // applies only when it is present.
                if ((!string.IsNullOrEmpty(data.RegistrationNo) || (data.RegistrationDate != null || !string.IsNullOrEmpty(data.RegistrationAuthority))) && (string.IsNullOrEmpty(data.RegistrationPlace)))
                {
                    context.AddFailure("RegistrationPlace", "Registration Place Can't Be Empty");
                }

            });
            RuleFor(x => x).Custom((data, context) =>
            {
                // RegistrationDate is required when any of the three text fields is present. No
                // future-date check is made on it here.
                if ((!string.IsNullOrEmpty(data.RegistrationNo) || !string.IsNullOrEmpty(data.RegistrationPlace) || !string.IsNullOrEmpty(data.RegistrationAuthority)) && (data.RegistrationDate == null))
                {
                    context.AddFailure("RegistrationDate", "Registration Date Can't Be Empty");
                }

            });
            // Only a maximum is set, so any one-character IPV passes and no value set is enforced.
            // The next rule makes IPV required for Category "01".
            RuleFor(xx => xx.IPV).MaximumLength(1).WithMessage("IPV Can Have Only One 1 Character").When(xx => !string.IsNullOrEmpty(xx.IPV));
            RuleFor(x => x).Custom((data, context) =>
               {
                   if (!string.IsNullOrEmpty(data.Category))
                   {
                       if (data.Category.Equals("01") && string.IsNullOrEmpty(data.IPV))
                       {
                           context.AddFailure("IPV", "IPV Can't Be Empty in Case of Category is 01");
                       }
                   }
               });
            // Reserved is optional but, when given, must be exactly 10 characters.
            RuleFor(xx => xx.Reserved).Length(10).WithMessage("Reserved Must Have Exactly 10 Character's").When(xx => !string.IsNullOrEmpty(xx.Reserved));
            RuleFor(xx => xx.Relationship).MaximumLength(10).MinimumLength(1).WithMessage("Relationship Can Have Max 10 And Min 1 Character's").When(xx => !string.IsNullOrEmpty(xx.Relationship));
            RuleFor(xx => xx.ProofType).Length(2).WithMessage("Proof Type Can Have Only 2 Character").When(xx => !string.IsNullOrEmpty(xx.ProofType));
            // ProofType must be 01 through 07; the exact two-character length is enforced by the
            // rule above.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.ProofType) && (data.ProofType!="01" && data.ProofType != "02" && data.ProofType != "03" && data.ProofType != "04" && data.ProofType != "05" && data.ProofType != "06" && data.ProofType != "07"))
                {
                    context.AddFailure("ProofType", "Proof Type Have Wrong Data");
                }
            });
            // This general 5–25 range applies whatever the ProofType is. The rule below raises the
            // minimum to 9 characters when ProofType is "01".
            RuleFor(xx => xx.ProofNo).MaximumLength(25).MinimumLength(5).WithMessage("ProofNo Can Have Max 25 And Min 5  Charater's").When(xx => !string.IsNullOrEmpty(xx.ProofNo));
            RuleFor(xx => xx).Custom((data, context) =>
               {
                   // Any of ProofType, ProofIssueDate or ProofIssuePlace being present makes
                   // ProofNo required.
                   if (!string.IsNullOrEmpty(data.ProofType) || data.ProofIssueDate != null || !string.IsNullOrEmpty(data.ProofIssuePlace))
                   {
                       if (string.IsNullOrEmpty(data.ProofNo))
                       {
                           context.AddFailure("ProofNo", "Proof No Can't Be Empty if Proof Type,Proof Issue Date Or Proof Issue Place is Given");
                       }
                   }
                   // The minimum ProofNo length depends on ProofType. Example: ProofType "01" with
                   // a 7-character ProofNo passes the general 5–25 rule but fails here. ProofType
                   // "02" with a 4-character ProofNo fails both rules, giving two ProofNo
                   // failures.
                   if (!string.IsNullOrEmpty(data.ProofType))
                   {
                       if (data.ProofType == "01")
                       {
                           // The null check guards the Length access. An empty string is not null,
                           // so with ProofType "01" an empty ProofNo fails here as well as in the
                           // required check above.
                           if (data.ProofNo != null && data.ProofNo.Length < 9)
                           {
                               context.AddFailure("ProofNo", "Proof No Should Have At Least 9 Character's When Proof Type is 01");
                           }
                       }
                       else
                       {
                           if (data.ProofNo != null && data.ProofNo.Length < 5)
                           {
                               context.AddFailure("ProofNo", "Proof No Should Have At Least 5 Character's When Proof Type Othre Than 01");
                           }
                       }
                   }
               });
            RuleFor(xx => xx.ProofIssuePlace).MaximumLength(100).MinimumLength(3).WithMessage("Proof Issue Place Can Have Max 100 And Min 3 Character's").When(xx => !string.IsNullOrEmpty(xx.ProofIssuePlace));
            // For ProofType 02–06 the issue place is required. For any other non-empty type, 01 or
            // 07, it must be left empty.
            RuleFor(xx => xx).Custom((data, context) =>
               {
                   if (!string.IsNullOrEmpty(data.ProofType))
                   {
                       if (data.ProofType == "02" || data.ProofType == "03" || data.ProofType == "04" || data.ProofType == "05" || data.ProofType == "06")
                       {
                           if(string.IsNullOrEmpty(data.ProofIssuePlace))
                           {
                               context.AddFailure("ProofIssuePlace", "Proof Issue Place Can't Be Empty if Proof Type is 02,03,04,05,06");
                           }
                       }
                       else
                       {
                           if (!string.IsNullOrEmpty(data.ProofIssuePlace))
                           {
                               context.AddFailure("ProofIssuePlace", "Proof Issue Place Must Be Empty if Proof Type Other Than 02,03,04,05,06");
                           }
                       }
                       
                   }
               });
            RuleFor(xx => xx).Custom((data, context) =>
               {
                   // Issue date is required for types 02–07. Type "07" therefore needs an issue
                   // date but must not have an issue place.
                   if (!string.IsNullOrEmpty(data.ProofType) && (data.ProofType == "02" || data.ProofType == "03" || data.ProofType == "04" || data.ProofType == "05" || data.ProofType == "06" || data.ProofType == "07"))
                   {
                       if(data.ProofIssueDate==null)
                       {
                           context.AddFailure("ProofIssueDate", "Proof Issue Date Can't Be Empty if Proof Type is 02,03,04,05,06,07");
                       }
                   }
               });
            RuleFor(xx => xx.ClientStatus).Length(1).WithMessage("Client Status Can Have Only 1 Character").When(xx => !string.IsNullOrEmpty(xx.ClientStatus));
            // ClientStatus is required and limited to "1" or "2". An empty value produces only the
            // "Can't Be Empty" failure, because the value-set check is skipped for empty strings.
            RuleFor(xx => xx).Custom((data, context) =>
               {
                   if (!string.IsNullOrEmpty(data.ClientStatus) && (data.ClientStatus != "1" && data.ClientStatus != "2"))
                   {
                       context.AddFailure("ClientStatus", "Client Status Have Wrong Value");
                   }
                   if (string.IsNullOrEmpty(data.ClientStatus))
                   {
                       context.AddFailure("ClientStatus", "Client Status Can't Be Empty");
                   }
               });
            // InactiveRemarks is optional, and no rule here ties it to ClientStatus.
            RuleFor(xx => xx.InactiveRemarks).MaximumLength(200).MinimumLength(1).WithMessage("Inactive Remarks Can Have Max 200 Charater's And Min 1 Character").When(xx => !string.IsNullOrEmpty(xx.InactiveRemarks));
            RuleFor(xx => xx.ClientTypeCorporate).Length(1).WithMessage("Client Type Corporate Can Have Only 1 Character").When(xx => !string.IsNullOrEmpty(xx.ClientTypeCorporate));
            // ClientTypeCorporate is required whatever the Category is, and must be "Y" or "N".
            RuleFor(xx => xx).Custom((data, context) =>
               {
                   if (string.IsNullOrEmpty(data.ClientTypeCorporate))
                   {
                       context.AddFailure("ClientTypeCorporate", "Client Type Corporate Can't Be Empty");
                   }
                   if (!string.IsNullOrEmpty(data.Category) && (data.Category == "01" && data.Category == "15" && data.Category == "16" && data.Category == "17")&&!string.IsNullOrEmpty(data.ClientTypeCorporate))
                   {
                       if (data.ClientTypeCorporate != "N" || string.IsNullOrEmpty(data.ClientTypeCorporate))
                       {
                           context.AddFailure("ClientTypeCorporate", "Client Type Corporate Can't Be Empty in Case Category Other Than 01,15,16,17");
                       }
                   }
                   // An empty value has already been reported above, so only a non-empty value
                   // that is neither "Y" nor "N" reaches this failure.
                   if (!string.IsNullOrEmpty(data.ClientTypeCorporate)&& (data.ClientTypeCorporate != "Y" && data.ClientTypeCorporate != "N"))
                   {
                       context.AddFailure("ClientTypeCorporate", "Client Type Corporate Have Wrong Data");
                   }
               });

        }
    }
}
