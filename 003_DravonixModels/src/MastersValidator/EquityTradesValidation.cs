/*
 * Validates an EquityTrades record with FluentValidation. Per-field rules check required values,
 * string lengths and numeric ranges. A custom rule on the whole object then checks auction trades.
 * For settlement type "A" or "D" it requires auction details and limits buy or sell by auction
 * purpose. The field rules report all their failures, while the custom rule stops at its first
 * failure.
 */
using FluentValidation;
using Dravonix.Models.Reports.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class EquityTradesValidation : AbstractValidator<EquityTrades>
    {
        public EquityTradesValidation()
        {
            RuleFor(xx => xx.FirmID).NotEmpty().WithMessage("Firm ID Can't be Empty").MaximumLength(20).WithMessage("Firm ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.ExchangeID).NotEmpty().WithMessage("Exchange ID Can't be Empty").MaximumLength(20).WithMessage("Exchange ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.SegmentID).NotEmpty().WithMessage("Segment ID Can't be Empty").MaximumLength(20).WithMessage("Segment ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.TradeDate).NotEmpty().WithMessage("Trade Date Can't be Empty");
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Account Code Can't be Empty");
            RuleFor(xx => xx.ScripCode).NotEmpty().WithMessage("Scrip Code Can't be Empty").MaximumLength(20).WithMessage("Scrip Code Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.ScripName).NotEmpty().WithMessage("Scrip Name Can't be Empty");
            // Length(1) checks only the length. The values "1" and "2" are compared only in the
            // auction rule below.
            RuleFor(xx => xx.BuySellInd).NotEmpty().WithMessage("Buy/Sell Indicator Can't be Empty").Length(1).WithMessage("Buy/Sell Indicator Length Should Be 1 Valid Values Are 1,2");
            RuleFor(xx => xx.Quantity).NotEmpty().WithMessage("Quantity Can't be Empty").GreaterThan(0).WithMessage("Quantity Should Be Greater then 0");
            RuleFor(xx => xx.TradePrice).NotEmpty().WithMessage("Trade Price Can't be Empty").GreaterThanOrEqualTo(0).WithMessage("Trade Price Should Be Greater then Equal to 0");
            RuleFor(xx => xx.CCExchange).NotEmpty().WithMessage("Clearing Exchange Can't be Empty").MaximumLength(20).WithMessage("Clearing Exchange ID Can't Exceed the Limit of 20 Character's");
            // Length(7) requires exactly seven characters, so shorter and longer values both fail.
            RuleFor(xx => xx.SettlementNo).NotEmpty().WithMessage("Settlement No. Can't be Empty").Length(7).WithMessage("Settlement No Length Should Be 7");
            RuleFor(xx => xx.DeliverySettlementNo).NotEmpty().WithMessage("Delivery Settlement No. Can't be Empty").Length(7).WithMessage("Delivery Settlement No Length Should Be 7");
            RuleFor(xx => xx.SettlementType).NotEmpty().WithMessage("Settlement Type Can't be Empty");

            // Rules on the whole object can compare several fields. AddFailure names each property
            // as a string, so renaming a property does not update these names.
            RuleFor(x => x).Custom((xx, context) =>
            {
                // An empty SettlementType is skipped here because the SettlementType rule above
                // already reports it.
                if (!string.IsNullOrEmpty(xx.SettlementType))
                {
                    // Equals is an exact, case-sensitive match, so "a" or "d" does not trigger the
                    // auction checks.
                    if (xx.SettlementType.Equals("A") || xx.SettlementType.Equals("D"))
                    {
                        // Each check returns after adding its failure. For example, if both
                        // SourceSettlementType and CTOC are missing, only the SourceSettlementType
                        // failure is reported.
                        if (string.IsNullOrEmpty(xx.SourceSettlementType))
                        {
                            context.AddFailure("SourceSettlementType", "Source Settlement Type Can't Empty");
                            return;
                        }

                        if (!xx.AuctionSTTRate.HasValue)
                        {
                            context.AddFailure("AuctionSTTRate", "Auction STT Rate Can't Empty");
                            return;
                        }
                        if (string.IsNullOrEmpty(xx.AuctionPurpose))
                        {
                            context.AddFailure("AuctionPurpose", "Auction Purpose Type Can't Empty");
                            return;
                        }

                        // A null BuySellInd skips the direction check; the BuySellInd rule above
                        // reports it.
                        if (xx.BuySellInd != null)
                        {
                            // AuctionPurpose is known to be non-empty here because of the earlier
                            // return. Purposes NA, SS and AA reject "2"; BS and AP reject "1"; any
                            // other purpose passes. Example: purpose "BS" with BuySellInd "1"
                            // gives "Buying Not Allowed".
                            if (xx.AuctionPurpose.Equals("NA") || xx.AuctionPurpose.Equals("SS") || xx.AuctionPurpose.Equals("AA"))
                            {
                                if (xx.BuySellInd.Equals("2"))
                                {
                                    context.AddFailure("AuctionPurpose", "Selling Not Allowed");
                                    return;
                                }
                            }
                            else if (xx.AuctionPurpose.Equals("BS") || xx.AuctionPurpose.Equals("AP"))
                            {
                                if (xx.BuySellInd.Equals("1"))
                                {
                                    context.AddFailure("AuctionPurpose", "Buying Not Allowed");
                                    return;
                                }
                            }
                        }

                        // CTOC is checked only after every earlier auction check has passed.
                        if (string.IsNullOrEmpty(xx.CTOC))
                        {
                            context.AddFailure("CTOC", "CTOC Can't Empty");
                            return;
                        }
                    }
                }
            });
        }
    }
}
