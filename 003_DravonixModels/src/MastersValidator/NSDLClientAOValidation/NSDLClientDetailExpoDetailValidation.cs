/*
 * Checks an NSDLClientDetailExportDetail with one whole-object custom rule that picks its required
 * fields from the Type code, or from Category when Type is null or empty. Type codes fall into two
 * recognized groups with different required fields. Type "16" adds Karta and ancestral-flag checks
 * inside the second group, and Category "03" has its own list. Any other code adds no failures.
 * Each missing field adds a named failure to the context rather than stopping, so one call reports
 * every gap in the branch taken.
 */
using FluentValidation;
using Dravonix.Models.Masters.NSDLClientAO;

namespace Dravonix.Models.MastersValidator.NSDLClientAOValidation
{
    public class NSDLClientDetailExpoDetailValidation : AbstractValidator<NSDLClientDetailExportDetail>
    {
        public NSDLClientDetailExpoDetailValidation()
        {
            // Targeting xx itself lets the rule read Type, Category and the detail fields
            // together. The property name passed to AddFailure is what ties each message to a
            // field.
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Type))
                {
                    // Matching uses case-sensitive ordinal Equals on the exact two-character code,
                    // so "1" or "01 " belongs to neither group and the record passes without
                    // failures.
                    if (data.Type.Equals("01") || data.Type.Equals("04") || data.Type.Equals("07") || data.Type.Equals("11") || data.Type.Equals("13"))
                    {
                        if (string.IsNullOrEmpty(data.Type))
                        {
                            context.AddFailure("Type", "Beneficiary Type Can't Be Empty");
                        }
                        if (string.IsNullOrEmpty(data.ShortName))
                        {
                            context.AddFailure("ShortName", "Beneficiary Short Name Can't Be Empty");
                        }
                        // Occupation and CustodianFLag are required only in this first group; the
                        // second group and Category "03" do not check them.
                        if (string.IsNullOrEmpty(data.Occupation))
                        {
                            context.AddFailure("Occupation", "Beneficiary Occupation Can't Be Empty");
                        }
                        if (string.IsNullOrEmpty(data.FirstholderName))
                        {
                            context.AddFailure("FirstholderName", "Beneficiary First Holder Name Can't Be Empty");
                        }
                        if (string.IsNullOrEmpty(data.CustodianFLag))
                        {
                            context.AddFailure("CustodianFLag", "Custodian Flag Can't Be Empty");
                        }
                        if (string.IsNullOrEmpty(data.FirstHolderPAN))
                        {
                            context.AddFailure("FirstHolderPAN", "First Holder PAN Can't Be Empty");
                        }
                        if (string.IsNullOrEmpty(data.StandingInstInd))
                        {
                            context.AddFailure("StandingInstInd", "Standing Instruction Indicator Can't Be Empty");
                        }
                        // Bank details are needed in this group too, but BankAccountType is not,
                        // unlike in the second group and Category "03".
                        if (string.IsNullOrEmpty(data.BenfAccountNo))
                        {
                            context.AddFailure("BenfAccountNo", "Beneficiary Bank Account No. Can't Be Empty");
                        }
                        if (string.IsNullOrEmpty(data.BenfBankName))
                        {
                            context.AddFailure("BenfBankName", "Beneficiary Bank Name Can't Be Empty");
                            return;
                        }
                    }
                    else if (data.Type.Equals("02") || data.Type.Equals("05") || data.Type.Equals("08") || data.Type.Equals("09") || data.Type.Equals("10") || data.Type.Equals("14") || data.Type.Equals("15") || data.Type.Equals("16") || data.Type.Equals("18"))
                    {
                        if (string.IsNullOrEmpty(data.Type))
                        {
                            context.AddFailure("Type", "Beneficiary Type Can't Be Empty");
                        }
                        // In this second group Occupation and CustodianFLag go unchecked, while
                        // the Type "16" block and BankAccountType below add requirements of their
                        // own.
                        if (string.IsNullOrEmpty(data.ShortName))
                        {
                            context.AddFailure("ShortName", "Beneficiary Short Name Can't Be Empty");
                        }
                        if (string.IsNullOrEmpty(data.FirstholderName))
                        {
                            context.AddFailure("FirstholderName", "Beneficiary First Holder Name Can't Be Empty");
                        }
                        if (string.IsNullOrEmpty(data.FirstholderName))
                        {
                            context.AddFailure("FirstholderName", "Beneficiary First Holder Name Can't Be Empty");
                        }
                        // Type "16" is the one code whose messages refer to HUF. Its extra checks
                        // run after the name checks and before the PAN and bank checks, and they
                        // add to those checks rather than replace them.
                        if (data.Type.Equals("16"))
                        {
                            // Fails when FirstHolderDOB is null and AncestralFlag is anything
                            // other than "Y", null included. A null DOB with flag "N" fails, a
                            // null DOB with flag "Y" passes, and any non-null DOB passes whatever
                            // the flag.
                            if (data.FirstHolderDOB == null && data.AncestralFlag != "Y")
                            {
                                context.AddFailure("FirstHolderDOB", "Date of Formation Can't Be Empty if Ancestral Flag is N, if Client Type is HUF");
                            }
                            // Reads DateOfFormation: a non-null value with flag "Y" fails, while a
                            // null value or any other flag passes. The == operator compares
                            // ordinally, so a lowercase "y" is treated like any non-"Y" value in
                            // both checks.
                            if (data.DateOfFormation != null && data.AncestralFlag == "Y")
                            {
                                context.AddFailure("AncestralFlag", "Ancestral Flag Should Be N if Date of Formation is Not Null");
                            }
                            if (string.IsNullOrEmpty(data.KartaName))
                            {
                                context.AddFailure("KartaName", "Karta Name Can't Be Empty if Client Type is HUF");
                            }
                            if (string.IsNullOrEmpty(data.KartaGender))
                            {
                                context.AddFailure("KartaGender", "Karta Gender Can't Be Empty if Client Type is HUF");
                            }
                            // KartaDOB is tested only against null, so any date that is present is
                            // accepted.
                            if (data.KartaDOB == null)
                            {
                                context.AddFailure("KartaDOB", "Karta Date Of Birth Can't Be Empty if Client Type is HUF");
                            }
                            if (string.IsNullOrEmpty(data.KartaPan))
                            {
                                context.AddFailure("KartaPan", "Karta PAN Can't Be Empty if Client Type is HUF");
                            }
                        }
                        if (string.IsNullOrEmpty(data.FirstHolderPAN))
                        {
                            context.AddFailure("FirstHolderPAN", "First Holder PAN Can't Be Empty");
                        }
                        if (string.IsNullOrEmpty(data.StandingInstInd))
                        {
                            context.AddFailure("StandingInstInd", "Standing Instruction Indicator Can't Be Empty");
                        }
                        if (string.IsNullOrEmpty(data.BenfAccountNo))
                        {
                            context.AddFailure("BenfAccountNo", "Benficiary Account No. Can't Be Empty");
                        }
                        if (string.IsNullOrEmpty(data.BenfBankName))
                        {
                            context.AddFailure("BenfBankName", "Benficiary Bank Name Can't Be Empty");
                        }
                        if (string.IsNullOrEmpty(data.BenfBankName))
                        {
                            context.AddFailure("BenfBankName", "Benficiary Bank Name Can't Be Empty");
                        }
                        // Example: a Type "02" record with every field filled except
                        // BankAccountType produces exactly one failure, on BankAccountType.
                        if (string.IsNullOrEmpty(data.BankAccountType))
                        {
                            context.AddFailure("BankAccountType", "Bank Account Type Can't Be Empty");
                            return;
                        }
                    }
                }
                else if (data.Category == "03")
                {
                    // This is reached only when Type is null or empty, and == on strings is
                    // null-safe, so a null Category simply skips validation. Category "03" asks
                    // for CorrespondingBPID, which neither Type group checks, and does not require
                    // the first holder's name or occupation.
                    if (string.IsNullOrEmpty(data.ShortName))
                    {
                        context.AddFailure("ShortName", "Short Name Can't Be Empty");
                    }
                    if (string.IsNullOrEmpty(data.CorrespondingBPID))
                    {
                        context.AddFailure("CorrespondingBPID", "Corresponding BP ID Can't Be Empty");
                    }
                    if (string.IsNullOrEmpty(data.FirstHolderPAN))
                    {
                        context.AddFailure("FirstHolderPAN", "PAN No. Can't Be Empty");
                    }
                    if (string.IsNullOrEmpty(data.StandingInstInd))
                    {
                        context.AddFailure("StandingInstInd", "Standing Instruction Indicator Can't Be Empty");
                    }
                    if (string.IsNullOrEmpty(data.BenfAccountNo))
                    {
                        context.AddFailure("BenfAccountNo", "Beneficiary Bank Account No. Can't Be Empty");
                    }
                    if (string.IsNullOrEmpty(data.BenfBankName))
                    {
                        context.AddFailure("BenfBankName", "Beneficiary Bank Name  Can't Be Empty");
                    }
                    if (string.IsNullOrEmpty(data.BankAccountType))
                    {
                        context.AddFailure("BankAccountType", "Bank Acct Type  Can't Be Empty");
                    }
                }
            });
        }
    }
}
