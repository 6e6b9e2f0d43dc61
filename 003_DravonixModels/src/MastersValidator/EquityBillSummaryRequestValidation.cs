/*
 * Validates an equity bill-summary request with one custom rule whose required fields depend on
 * ReportType. DATE and SUMMARY need ordered dates; BillTradeDetail needs exchange, segment,
 * ordered dates and an account; any other value, including an empty string, needs settlement type
 * and number. Every check returns on failure, so at most one error is reported per request, and
 * the order of the checks decides which one the caller sees.
 */
using FluentValidation;
using Dravonix.Models.Reports.Bills;
using System;

namespace Dravonix.Models.MastersValidator
{

    public class EquityBillSummaryRequestValidation : AbstractValidator<EquityBillSummaryRequest>
    { 
        public EquityBillSummaryRequestValidation()
        {
            // Validating the whole object in a single Custom rule lets one field decide which
            // other fields are required.
            RuleFor(x => x)
                .Custom(
                    (xx, context) =>
                    {
                        // A request with no report type fails validation here. DATE and SUMMARY
                        // match case-sensitively, while BillTradeDetail below ignores case.
                        if (xx.ReportType == null)
                        {
                            context.AddFailure("ReportType", "Report Type Can't Be Empty");
                            return;
                        }
                        // Lowercase "date" matches neither this test nor the BillTradeDetail one,
                        // so it falls through to the settlement branch.
                        if (xx.ReportType.Equals("DATE") || xx.ReportType.Equals("SUMMARY"))
                        {

                            // Checking HasValue before the comparison below keeps .Value from
                            // throwing on a null date.
                            if (!xx.FromDate.HasValue)
                            {
                                context.AddFailure("FromDate", "From Date Can't Be Empty");
                                return;
                            }

                            if (!xx.ToDate.HasValue)
                            {
                                context.AddFailure("ToDate", "To Date Can't Be Empty");
                                return;
                            }


                            // Only the date part is compared, so a request starting and ending on
                            // the same day passes whatever the times.
                            if (xx.FromDate.Value.Date > xx.ToDate.Value.Date)
                            {
                                context.AddFailure("FromDate", "From Date Can't Be Greater Then To Date");
                                return;
                            }

                        }
                        else if (xx.ReportType.Equals("BillTradeDetail", StringComparison.OrdinalIgnoreCase))
                        {
                            // Exchange and Segment are tested only for null, while AccountID below
                            // is tested with IsNullOrEmpty.
                            if (xx.Exchange == null)
                            {
                                context.AddFailure("Exchange", "Exchange Can't Be Empty");
                                return;
                            }
                            if (xx.Segment == null)
                            {
                                context.AddFailure("Segment", "Segment Can't Be Empty");
                                return;
                            }
                            if (!xx.FromDate.HasValue)
                            {
                                context.AddFailure("FromDate", "From Date Can't Be Empty");
                                return;
                            }

                            if (!xx.ToDate.HasValue)
                            {
                                context.AddFailure("ToDate", "To Date Can't Be Empty");
                                return;
                            }
                            if (xx.FromDate.Value.Date > xx.ToDate.Value.Date)
                            {
                                context.AddFailure("FromDate", "From Date Can't Be Greater Then To Date");
                                return;
                            }
                            // The account is checked last, so a request with reversed dates and no
                            // account reports only the date error.
                            if (string.IsNullOrEmpty(xx.AccountID))
                            {
                                context.AddFailure("AccountID", "Client code Can't Be Empty");
                                return;
                            }

                        }
                        else
                        {
                            // IsNullOrEmpty lets a whitespace-only value through; settlement type
                            // is reported before settlement number when both are missing.
                            if (string.IsNullOrEmpty(xx.SettlementType))
                            {
                                context.AddFailure("SettlementType", "Settlement Type Can't be empty");
                                return;
                            }
                            if (string.IsNullOrEmpty(xx.SettlementNo))
                            {
                                context.AddFailure("SettlementNo", "Settlement No Can't be empty");
                                return;
                            }
                        }

                    });


        }
    }
}
