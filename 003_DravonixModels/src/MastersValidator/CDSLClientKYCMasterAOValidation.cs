using Dravonix.Models.Masters;
using FluentValidation;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// Rules for the KYC record of a CDSL account modification: the account, its name (split into
    /// first and last name before posting), PAN, branch, category, type, sub type and product code
    /// must be present; the limits are those of the first holder's export record.
    /// </summary>
    public class CDSLClientKYCMasterAOValidation : AbstractValidator<CDSLClientKYCMasterAO>
    {
        public CDSLClientKYCMasterAOValidation()
        {
            RuleFor(xx => xx.AccountID).NotEmpty().WithMessage("Account ID Can't Be Empty");

            RuleFor(xx => xx.AccountName).NotEmpty().WithMessage("Account Name Can't Be Empty");

            RuleFor(xx => xx.ClientFirstName).NotEmpty().WithMessage("First Name Can't Be Empty");
            RuleFor(xx => xx.ClientFirstName).MaximumLength(100).WithMessage("First Name Can Have Max 100 Charater's");

            RuleFor(xx => xx.ClientLastName).NotEmpty().WithMessage("Last Name Can't Be Empty");
            RuleFor(xx => xx.ClientLastName).MaximumLength(20).WithMessage("Last Name Can Have Max 20 Charater's");

            RuleFor(xx => xx.PANNo).NotEmpty().WithMessage("PAN Number Can't Be Empty");
            RuleFor(xx => xx.PANNo).MaximumLength(10).WithMessage("PAN Number Can Have Max 10 Charater's");

            RuleFor(xx => xx.BranchID).NotEmpty().WithMessage("Branch Can't Be Empty");

            RuleFor(xx => xx.Category).NotEmpty().WithMessage("Category Can't Be Empty");

            RuleFor(xx => xx.Type).NotEmpty().WithMessage("Type Can't Be Empty");

            RuleFor(xx => xx.SubType).NotEmpty().WithMessage("Sub Type Can't Be Empty");

            RuleFor(xx => xx.ProductCode).NotEmpty().WithMessage("Prodduct Code Can't Be Empty");
            RuleFor(xx => xx.ProductCode).MaximumLength(6).WithMessage("Product Code Can Have Max 6 Charater's");
        }
    }
}
