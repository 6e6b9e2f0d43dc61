using FluentValidation;
using Dravonix.Models.Masters;
using System.Collections.Generic;

namespace Dravonix.Models.MastersValidator
{
    /// <summary>
    /// One depository account of a client: the code, the depository and its IDs and the flags are
    /// required.
    /// </summary>
    public class DepositoryDetailValidation : AbstractValidator<DepositoryDetail>
    {
        public DepositoryDetailValidation()
        {
            RuleFor(xx => xx.ClientCode).NotEmpty().WithMessage("Client Code Can't Be Empty");
            RuleFor(xx => xx.ClientCode).MaximumLength(20).WithMessage("Account ID Can't Exceed 20 Character");
            RuleFor(xx => xx.DepositoryType).NotEmpty().WithMessage("DP Type Can't Be Empty");
            RuleFor(xx => xx.DepositoryID).NotEmpty().WithMessage("DP ID Can't Be Empty");
            RuleFor(xx => xx.DepositoryClientID).NotEmpty().WithMessage("Client ID Can't Be Empty");
            RuleFor(xx => xx.POAFlag).NotEmpty().WithMessage("POA Flag Can't Be Empty");
            RuleFor(xx => xx.PrimaryFlag).NotEmpty().WithMessage("Primary Flag Can't Be Empty");
        }
    }

    /// <summary>
    /// Validates every depository row of a save with DepositoryDetailValidation.
    /// </summary>
    public class DDepositoryDetailValidation : AbstractValidator<List<DepositoryDetail>>
    {
        public DDepositoryDetailValidation()
        {
            RuleForEach(x => x).SetValidator(new DepositoryDetailValidation());
        }
    }
}
