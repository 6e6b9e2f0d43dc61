/*
 * Validates an FOExpenseStampDetail by pairing a presence check with a length or range check on
 * most fields. Text fields are capped at 20, 10 or 6 characters. The stamp percentage, minimum and
 * maximum must be at least 0, and the stamp multiple must be above 0. Every rule runs on each
 * Validate call, and each failure is reported with its own message.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using System;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Bound to FOExpenseStampDetail. The rules are registered in the constructor, so each new
    /// validator instance carries the full set.
    /// </summary>
    public class FOExpenseStampDetailValidation : AbstractValidator<Dravonix.Models.Masters.FOExpenseStampDetail>
    {
        /// <summary>
        /// StampMin and StampMax are each checked on their own, so a minimum above the maximum
        /// still passes. BuySellFlag has only a presence check, with no length or value limit. A
        /// StampMultiple of 0 fails GreaterThan(0), while a negative StampPer fails
        /// GreaterThanOrEqualTo(0).
        /// </summary>
        public FOExpenseStampDetailValidation()
        {
            //FirmID Validation
            RuleFor(xx => xx.FirmID).NotEmpty().WithMessage("FirmID Can't be Empty")
               .MaximumLength(20).WithMessage("FirmID Can't Exceed 20 Character");
            //Expense Code Validation
            RuleFor(xx=>xx.ExpenseCode).NotEmpty().WithMessage("Expense Code Can't be Empty")
               .MaximumLength(20).WithMessage("Expense Code Can't Exceed 20 Character");
            //Slab ID Validation
            RuleFor(xx => xx.SlabID).NotEmpty().WithMessage("SlabID Can't be Empty")
               .MaximumLength(20).WithMessage("SlabID Can't Exceed 20 Character");
            //Instrument Validation
            RuleFor(xx => xx.Instrument).NotEmpty().WithMessage("Instrument Can't be Empty")
               .MaximumLength(6).WithMessage("Instrument Can't Exceed 6 Character");
            //Charges Type Validation
            RuleFor(xx => xx.ChargeType).NotEmpty().WithMessage("Charges Type Can't be Empty")
               .MaximumLength(10).WithMessage("Charges Type Can't Exceed 10 Character");
            //Stamp % Validation
            RuleFor(xx => xx.StampPer).NotEmpty().WithMessage("Stamp Duty % Can't be Empty")
               .GreaterThanOrEqualTo(0).WithMessage("Stamp Duty % Greater or Equal Then 0");
            //Option Method Validation
            RuleFor(xx => xx.OptionExpenseMethod).NotEmpty().WithMessage("Option Method Can't be Empty")
               .MaximumLength(10).WithMessage("Option Method Can't Exceed 10 Character");
			//Stamp Min Validation
			RuleFor(xx => xx.StampMin).NotEmpty().WithMessage("Stamp Duty Minimum Can't be Empty")
			   .GreaterThanOrEqualTo(0).WithMessage("Stamp Duty Minimum Greater or Equal Then 0");
            //Stamp Max Validation
            RuleFor(xx => xx.StampMax).NotEmpty().WithMessage("Stamp Duty Maximum Can't be Empty")
               .GreaterThanOrEqualTo(0).WithMessage("Stamp Duty Maximum Greater or Equal Then 0");
            //Stamp Multiple Validation
            RuleFor(xx => xx.StampMultiple).NotEmpty().WithMessage("Stamp Duty Multiple Can't be Empty")
               .GreaterThan(0).WithMessage("Stamp Duty Multiple Greater Then 0");
            //SlabType
            RuleFor(xx => xx.SlabType).NotEmpty().WithMessage("Slab Type Can't be Empty")
               .MaximumLength(10).WithMessage("Slab Type Can't Exceed 10 Character");
            //BuySell Flag
            RuleFor(xx => xx.BuySellFlag).NotEmpty().WithMessage("Buy Sell Flag Can't be Enpty");
        }
    }
}
