/*
 * Declares FluentValidation rules for ExpenseDetailMaster. The ID fields and ApplyOn get a length
 * cap and a non-empty check. The date, charge, jobbing and delivery fields only need a non-empty
 * value. All rules are registered in the constructor, so they run each time the validator's
 * Validate method is called on an instance, and failures come back in registration order.
 */
using FluentValidation;
using System.ComponentModel.DataAnnotations;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class ExpenseDetailMasterValidation : AbstractValidator<ExpenseDetailMaster>
    {
        public ExpenseDetailMasterValidation()
        {
            //ExpenseID
            RuleFor(xx => xx.ExpenseID).MaximumLength(20).WithMessage("ExpenseID Can't Exceed the Limit of 20 Character's");
            // Length and emptiness are separate rules, so each runs on its own. A blank ExpenseID
            // fails only here, because the length check lets null and empty values through. A
            // 25-character value fails only the length check.
            RuleFor(xx => xx.ExpenseID).NotEmpty().WithMessage("ExpenseID Can't be Empty");

            //FirmID
            RuleFor(xx => xx.FirmID).MaximumLength(20).WithMessage("FirmID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.FirmID).NotEmpty().WithMessage("FirmID Can't be Empty");

            //LinkExpenseID
            RuleFor(xx => xx.LinkExpenseID).MaximumLength(20).WithMessage("LinkExpenseID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.LinkExpenseID).NotEmpty().WithMessage("LinkExpenseID Can't be Empty");

            //ApplyOn
            RuleFor(xx => xx.ApplyOn).MaximumLength(10).WithMessage("ApplyOn Can't Exceed the Limit of 10 Character's");
            RuleFor(xx => xx.ApplyOn).NotEmpty().WithMessage("ApplyOn Can't be Empty");

            //StartDate
            RuleFor(xx => xx.StartDate).NotEmpty().WithMessage("StartDate Can't be Empty");

            //ChangeMin
            RuleFor(xx => xx.ChargeMin).NotEmpty().WithMessage("ChangeMin Can't be Empty");

            //ChangePer
            RuleFor(xx => xx.ChargePer).NotEmpty().WithMessage("ChangePer Can't be Empty");

            //ChargeMax
            RuleFor(xx => xx.ChargeMax).NotEmpty().WithMessage("ChargeMax Can't be Empty");

            //JobbingBuy
            RuleFor(xx => xx.JobbingBuy).NotEmpty().WithMessage("JobbingBuy Can't be Empty");
            RuleFor(xx => xx.JobbingSell).NotEmpty().WithMessage("JobbingSell Can't be Empty");

            //DeliveryBuy & Sell 
            RuleFor(xx => xx.JobbingSell).NotEmpty().WithMessage("JobbingSell Can't be Empty");
            // On a field that isn't a string, NotEmpty fails when the value equals the type's
            // default. So if these are plain value types, a 0 here is reported as empty, just as a
            // missing value would be.
            RuleFor(xx => xx.DeliveryBuy).NotEmpty().WithMessage("DeliveryBuy Can't be Empty");
            RuleFor(xx => xx.DeliverySell).NotEmpty().WithMessage("DeliverySell Can't be Empty");
            RuleFor(xx => xx.JobbingBuyEOF).NotEmpty().WithMessage("JobbingBuyEOF Can't be Empty");
            RuleFor(xx => xx.JobbingSellEOF).NotEmpty().WithMessage("JobbingSellEOF Can't be Empty");
            RuleFor(xx => xx.DeliveryBuyEOF).NotEmpty().WithMessage("DeliveryBuyEOF Can't be Empty");
            RuleFor(xx => xx.DeliverySellEOF).NotEmpty().WithMessage("DeliverySellEOF Can't be Empty");
        }
    }
}
