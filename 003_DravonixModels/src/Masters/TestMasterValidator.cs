/*
 * FluentValidation rules for TestMaster, set up in the constructor; each RuleFor adds an
 * independent rule, so one instance can report several failures for the same property.
 */
using FluentValidation;

namespace Dravonix.Models.Masters
{
    public class TestMasterValidator:AbstractValidator<TestMaster>
    {
        public TestMasterValidator()
        {
            RuleFor(x => x.Name).NotEmpty().WithMessage("Enter you Name");
            RuleFor(x => x.Name).MinimumLength(5).WithMessage("Enter the Name Greater Than 5");
            RuleFor(x => x.AcID).MaximumLength(11).WithMessage("AcID can't Exceed More than 11");
            RuleFor(x => x.AcID).MinimumLength(5).WithMessage("AcID Can't be Less Than 5");
            // The custom message applies only to MinimumLength, the last check in the chain;
            // together the two checks require exactly 11 characters.
            RuleFor(x => x.BkAcNo).MaximumLength(11).MinimumLength(11).WithMessage(" A/c Number Can't be Less or Greater Than 11");
            RuleFor(x => x.Email).EmailAddress();
            
           RuleFor(x => x.BkName).NotNull();
           RuleFor(x => x.EndDate).NotEmpty().WithMessage("Value requried").GreaterThan(p=>p.StartDate).WithMessage("End Date Can't be Less then Start Date");
           
        }
    }   
}
