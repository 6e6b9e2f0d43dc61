/*
 * Declares FluentValidation rules for a BuyBackMaster record. All rules are registered in the
 * constructor, so each Validate call checks every property and gathers all failures with their
 * messages. Most text fields get one NotEmpty rule and a separate MaximumLength rule. A value can
 * fail either rule but not both, because an empty or null value passes the length check.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using System;

namespace Dravonix.Models.MastersValidator
{
    public class BuyBackMasterValidation : AbstractValidator<BuyBackMaster>
    {
        public BuyBackMasterValidation()
        {
            RuleFor(xx => xx.ExchangeID).NotEmpty().WithMessage("Exchange ID Can't Be Empty");
            RuleFor(xx => xx.ExchangeID).MaximumLength(10).WithMessage("Exchange ID Can Have Max 10 Charater's");

            RuleFor(xx => xx.SegmentID).NotEmpty().WithMessage("Segment ID Can't Be Empty");
            RuleFor(xx => xx.SegmentID).MaximumLength(10).WithMessage("Segment ID Can Have Max 10 Charater's");

            RuleFor(xx => xx.ScripCode).NotEmpty().WithMessage("Scrip Code Can't Be Empty");
            RuleFor(xx => xx.ScripCode).MaximumLength(10).WithMessage("Scrip Can Have Max 10 Charater's");

            RuleFor(xx => xx.ISIN).NotEmpty().WithMessage("ISIN Can't Be Empty");
            RuleFor(xx => xx.ISIN).MaximumLength(12).WithMessage("ISIN Can Have Max 12 Charater's");

            RuleFor(xx => xx.SettlementType).NotEmpty().WithMessage("Settlement Type Can't Be Empty");
            RuleFor(xx => xx.SettlementType).MaximumLength(5).WithMessage("Settlement Type Can Have Max 5 Charater's");

            RuleFor(xx => xx.SettlementNo).NotEmpty().WithMessage("Settlement No. Can't Be Empty");
            RuleFor(xx => xx.SettlementNo).MaximumLength(10).WithMessage("Settlement No. Can Have Max 10 Charater's");

            // Fields from here on get only NotEmpty, with no length cap. NotEmpty also rejects
            // whitespace-only text and a type's default value, such as 0 for a number or
            // DateTime.MinValue for a date.
            RuleFor(xx => xx.MarketLot).NotEmpty().WithMessage("Market Lot Can't Be Empty");

            RuleFor(xx => xx.Rate).NotEmpty().WithMessage("Rate Can't Be Empty");

            RuleFor(xx => xx.RecordDate).NotEmpty().WithMessage("Record Date Can't Be Empty");

            RuleFor(xx => xx.StartDate).NotEmpty().WithMessage("Start Date Can't Be Empty");

            RuleFor(xx => xx.EndDate).NotEmpty().WithMessage("End Date Can't Be Empty");

            // The limit here is 20, wider than the 10 used for the ID and code fields above.
            RuleFor(xx => xx.MaketType).NotEmpty().WithMessage("Market Type Can't Be Empty");
            RuleFor(xx => xx.MaketType).MaximumLength(20).WithMessage("Market Type Can Have Max20 Charater's");


        }
    }
}
