/*
 * Checks a derivative trade record with FluentValidation rules set up once in the constructor.
 * Each property rule reports its own message, and one rule over the whole record ties the strike
 * price to the option type. Because of this, one record can return several failures at once.
 */
using FluentValidation;
using System;

namespace Dravonix.Models.MastersValidator
{
    public class DerivativeExAsTradesValidation : AbstractValidator<Reports.Masters.DerivativeExAsTrades>
    {
        public DerivativeExAsTradesValidation()
        {
            RuleFor(xx => xx.FirmID).NotEmpty().WithMessage("Firm ID Can't be Empty").MaximumLength(20).WithMessage("Firm ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.ExchangeID).NotEmpty().WithMessage("Exchange ID Can't be Empty").MaximumLength(20).WithMessage("Exchange ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.SegmentID).NotEmpty().WithMessage("Segment ID Can't be Empty").MaximumLength(20).WithMessage("Segment ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.TradeDate).NotEmpty().WithMessage("Trade Date Can't be Empty");
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Account Code Can't be Empty");
            RuleFor(xx => xx.Instrument).NotEmpty().WithMessage("Instrument Can't be Empty").MaximumLength(10).WithMessage("Instrument Can't Exceed the Limit of 10 Character's");
            RuleFor(xx => xx.Symbol).NotEmpty().WithMessage("Symbol Can't be Empty").MaximumLength(15).WithMessage("Symbol Can't Exceed the Limit of 15 Character's");
            RuleFor(xx => xx.ExpiryDate).NotEmpty().WithMessage("Expiry Date Can't be Empty");
            // Length(2) accepts exactly two characters, and the custom rule below compares this
            // code with "FF".
            RuleFor(xx => xx.OptionType).NotEmpty().WithMessage("Option Type Can't be Empty").Length(2).WithMessage("Option Type Length Should Be 2");
            // NotNull rejects only a missing value, so a zero strike passes here and is judged by
            // the custom rule that follows.
            RuleFor(xx => xx.StrikPrice).NotNull().WithMessage("Strike Price Can't be Empty").GreaterThanOrEqualTo(0).WithMessage("Strike Price Should Be Greater or Equal then 0");
            // This rule runs against the whole record so it can read OptionType and StrikPrice
            // together, and it attaches its failures to StrikPrice by name. For example, "FF" with
            // strike 0 passes, while "FF" with strike 100 fails, and so does any other code with
            // strike 0.
            RuleFor(x => x).Custom((xx, context) =>
            {
                if (xx.OptionType == "FF")
                {
                    if (xx.StrikPrice != 0)
                    {
                        context.AddFailure("StrikPrice", "Strikeprice Should be 0 for Future Contract");
                    }
                }
                else if (xx.OptionType != "FF")
                {
                    if (xx.StrikPrice <= 0)
                    {
                        context.AddFailure("StrikPrice", "Strikeprice Should be Greater or Equal then 0 for Option Contract");
                    }
                }
            }); RuleFor(xx => xx.Quantity).NotEmpty().WithMessage("Quantity Can't be Empty").GreaterThan(0).WithMessage("Quantity Should Be Greater then 0");
            RuleFor(xx => xx.TradePrice).NotEmpty().WithMessage("Trade Price Can't be Empty").GreaterThanOrEqualTo(0).WithMessage("Trade Price Should Be Greater then Equal to 0");
            // NotEmpty on a number fails at zero. Rules keep running after a failure by default,
            // so a MktLot of 0 reports both the empty message and the greater-than message.
            RuleFor(xx => xx.MktLot).NotEmpty().WithMessage("Market Lot Can't be Empty").GreaterThan(0).WithMessage("Market Lot Should Be Greater then 0");
            RuleFor(xx => xx.GeneralMultiplier).NotEmpty().WithMessage("General Multiplier Can't be Empty").GreaterThan(0).WithMessage("General Multiplier Should Be Greater then 0");
        }
    }
}
