/*
 * Checks a DerivativeTrades record against FluentValidation rules that the constructor declares
 * once, so a validator instance reports every failing field with its own message. Most rules test
 * one property for presence and size. One custom rule links the strike price to the option type,
 * so futures and options are checked differently.
 */
using FluentValidation;
using FluentValidation.Validators;
using Dravonix.Models.Reports.Masters;
using System;

namespace Dravonix.Models.MastersValidator
{
    public class DerivativeTradesValidation : AbstractValidator<DerivativeTrades>
    {
        public DerivativeTradesValidation()
        {
            // Each rule chains NotEmpty with a size check, and each WithMessage applies to the
            // check just before it, so an empty value and an over-long value give different
            // messages.
            RuleFor(xx => xx.FirmID).NotEmpty().WithMessage("Firm ID Can't be Empty").MaximumLength(20).WithMessage("Firm ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.ExchangeID).NotEmpty().WithMessage("Exchange ID Can't be Empty").MaximumLength(20).WithMessage("Exchange ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.SegmentID).NotEmpty().WithMessage("Segment ID Can't be Empty").MaximumLength(20).WithMessage("Segment ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.TradeDate).NotEmpty().WithMessage("Trade Date Can't be Empty");
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Account Code Can't be Empty");
            RuleFor(xx => xx.Instrument).NotEmpty().WithMessage("Instrument Can't be Empty").MaximumLength(10).WithMessage("Instrument Can't Exceed the Limit of 10 Character's");
            RuleFor(xx => xx.Symbol).NotEmpty().WithMessage("Symbol Can't be Empty").MaximumLength(15).WithMessage("Symbol Can't Exceed the Limit of 15 Character's");
            RuleFor(xx => xx.ExpiryDate).NotEmpty().WithMessage("Expiry Date Can't be Empty");
            // Length(2) requires exactly two characters, so "FF" passes and "F" or "FFX" fails.
            RuleFor(xx => xx.OptionType).NotEmpty().WithMessage("Option Type Can't be Empty").Length(2).WithMessage("Option Type Length Should Be 2");
            RuleFor(xx => xx.StrikPrice).NotEmpty().WithMessage("Strike Price Can't be Empty").GreaterThanOrEqualTo(0).WithMessage("Strike Price Should Be Greater or Equal then 0");
            // Runs on the whole object because the valid strike depends on OptionType, and files
            // its failures under StrikPrice.
            RuleFor(x => x).Custom((xx, context) =>
            {
                // "FF" marks a future contract, which must have a strike of exactly 0; for
                // example, FF with strike 100 fails.
                if (xx.OptionType== "FF") 
                {
                    if (xx.StrikPrice != 0)
                    {
                        context.AddFailure("StrikPrice", "Strikeprice Should be 0 for Future Contract");
                    }
                }
               
                // Any other option type is an option contract, and a strike of 0 or below is
                // reported.
                if (xx.OptionType!= "FF")
                {
                    if (xx.StrikPrice <= 0)
                    {
                        context.AddFailure("StrikPrice", "Strikeprice Should be Greater or Equal then 0 for Option Contract");
                    }
                }
            });
            // Only the one-character length is checked here, not which character it is.
            RuleFor(xx => xx.BuySellInd).NotEmpty().WithMessage("Buy/Sell Indicator Can't be Empty").Length(1).WithMessage("Buy/Sell Indicator Length Should Be 1 Valid Values Are 1,2");
            // Quantity, market lot and general multiplier must be strictly positive, while trade
            // price may be 0.
            RuleFor(xx => xx.Quantity).NotEmpty().WithMessage("Quantity Can't be Empty").GreaterThan(0).WithMessage("Quantity Should Be Greater then 0");
            RuleFor(xx => xx.TradePrice).NotEmpty().WithMessage("Trade Price Can't be Empty").GreaterThanOrEqualTo(0).WithMessage("Trade Price Should Be Greater then Equal to 0");
            RuleFor(xx => xx.CCExchange).NotEmpty().WithMessage("Clearing Exchange Can't be Empty").MaximumLength(20).WithMessage("Clearing Exchange ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.MktLot).NotEmpty().WithMessage("Market Lot Can't be Empty").GreaterThan(0).WithMessage("Market Lot Should Be Greater then 0");
            RuleFor(xx => xx.GeneralMultiplier).NotEmpty().WithMessage("General Multiplier Can't be Empty").GreaterThan(0).WithMessage("General Multiplier Should Be Greater then 0");
        }
    }
}
