/*
 * Validates SMTPMaster mail settings with FluentValidation. Account and server strings need values
 * within their length caps, and ports must lie in the TCP range 1 to 65535. The SSL fields accept
 * only 0 or 1.
 */
using FluentValidation;
using Dravonix.Models.Masters;

namespace Dravonix.Models.MastersValidator
{
    public class SMTPMasterValidation : AbstractValidator<SMTPMaster>
    {
        public SMTPMasterValidation()
        {
            RuleFor(x => x.FirmID).NotEmpty().WithMessage("Firm ID Can't Empty");
            RuleFor(x => x.UserName).NotEmpty().WithMessage("User Name Can't Empty").MaximumLength(250).WithMessage("Maximum Length Should be 250");
            RuleFor(x => x.EmailID).NotEmpty().WithMessage("Email ID Can't Empty").MaximumLength(250).WithMessage("Email ID Length Should be 250");
            RuleFor(x => x.Password).NotEmpty().WithMessage("Password Name Can't Empty").MaximumLength(250).WithMessage("Password Length Should be 250");
            RuleFor(x => x.SMTPServer).NotEmpty().WithMessage("SMTP Server Can't Empty").MaximumLength(150).WithMessage("SMTP Server Length Should be 150");
            // Port 0 fails both NotEmpty and the range check, giving two messages. Port 65536
            // fails only the range check.
            RuleFor(x => x.SMTPPort).NotEmpty().WithMessage("SMTP Port Can't Empty").InclusiveBetween(1, 65535).WithMessage("SMTP Port Should be 1 and 65535");
            // NotNull is used here instead of NotEmpty so that 0 stays valid, since NotEmpty
            // treats a numeric zero as empty. A value of 2 fails the range check.
            RuleFor(x => x.SMTPSSL).NotNull().WithMessage("SMTP SSL Can't Empty").InclusiveBetween(0, 1).WithMessage("SMTP SSL Should be 0 and 1");
            RuleFor(x => x.POPServer).NotEmpty().WithMessage("POP Server Can't Empty").MaximumLength(150).WithMessage("POP Server Length Should be 150");
            RuleFor(x => x.POPPort).NotEmpty().WithMessage("POP Port Can't Empty").InclusiveBetween(1, 65535).WithMessage("POP Port Should be 1 and 65535");
            RuleFor(x => x.POPSSL).NotNull().WithMessage("POP SSL Can't Empty").InclusiveBetween(0, 1).WithMessage("POP SSL Should be 0 and 1");
        }
    }
}
