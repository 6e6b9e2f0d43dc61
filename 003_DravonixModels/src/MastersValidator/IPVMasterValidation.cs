/*
 * Declares the FluentValidation rules for an IPVMaster: the employee, organization and place
 * fields must each be non-empty and within a maximum length. Each property has two separate
 * RuleFor chains, so one string can fail both checks and add two messages to the result, listed in
 * the order they are declared.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class IPVMasterValidation : AbstractValidator<IPVMaster>
    {
        /// <summary>
        /// The rules are registered once, when the validator is built. Each call to Validate runs
        /// all of them and collects every failure rather than stopping at the first.
        /// </summary>
        public IPVMasterValidation() 
        {
            RuleFor(xx => xx.EmployeeID)
            .NotEmpty()
            .WithMessage("Employee Id Can't be Empty");

            // MaximumLength counts characters and lets a null value pass, so a null ID is reported
            // only by the NotEmpty rule above. An ID of 21 characters fails here.
            RuleFor(xx => xx.EmployeeID)
                .MaximumLength(20)
                .WithMessage("Employee ID Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.EmployeeName)
            .NotEmpty()
            .WithMessage("Employee Name Can't be Empty");

            RuleFor(xx => xx.EmployeeName)
            .MaximumLength(150)
            .WithMessage("Employee Name Can't Exceed the Limit of 150 Character's");

            RuleFor(xx => xx.EmployeeDesignation)
            .NotEmpty()
            .WithMessage("Employee Designation Can't be Empty");

            RuleFor(xx => xx.EmployeeDesignation)
            .MaximumLength(100)
            .WithMessage("Employee Designation Can't Exceed the Limit of 100 Character's");

            RuleFor(xx => xx.EmployeeBranch)
            .NotEmpty()
            .WithMessage("Employee Branch Can't Be Empty" );

            RuleFor(xx => xx.EmployeeBranch)
            .MaximumLength(10)
            .WithMessage("Employee Branch Can't Exceed the Limit of 10 Character's");

            // From here on, each property's length rule comes before its emptiness rule, which
            // only changes the order of messages in the result.
            RuleFor(xx => xx.OrganizationCode)
            .MaximumLength(10)
            .WithMessage("Organization Code Can't Exceed the Limit of 10 Character's");

            RuleFor(xx => xx.OrganizationCode)
            .NotEmpty()
            .WithMessage("Organization Code Can't Be Empty");

            RuleFor(xx => xx.OrganizationName)
            .MaximumLength(150)
            .WithMessage("Organization Name Can't Exceed the Limit of 100 Character's");

            RuleFor(xx => xx.OrganizationName)
            .NotEmpty()
            .WithMessage("Organization Name Can't Be Empty");

            RuleFor(xx => xx.Place)
            .MaximumLength(50)
            .WithMessage("Place Can Have Max 50 Charater's");

            RuleFor(xx => xx.Place)
            .NotEmpty()
            .WithMessage("Place Can't Be Empty");
        }
    }
}
