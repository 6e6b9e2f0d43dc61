/*
 * Checks a client contact record: email length and format, numeric ISD and STD codes, and phone
 * and mobile numbers. Most checks run only on non-empty values. Paired rules require at least one
 * of phone or mobile, and an STD code whenever a phone is given.
 */
using System;
using FluentValidation;
using Dravonix.Models.Masters.UCI;

namespace Dravonix.Models.MastersValidator.UCINSEValidation
{
    public class UCIClientContactValidation : AbstractValidator<UCINSEClientContact>
    {
        public UCIClientContactValidation()
        {
            // Both When conditions apply, so the length checks run only when EmailID has text and
            // Category is one of the listed codes.
            RuleFor(xx => xx.EmailID).MaximumLength(60).WithMessage("Client Email ID Can't Have More Than 60 Character's").MinimumLength(5).WithMessage("Client Email Id Can't Have Less Than 5 Character's").When(xx => !String.IsNullOrEmpty(xx.EmailID)).When(xx => xx.Category == "6" || xx.Category == "7" || xx.Category == "8" || xx.Category == "9" || xx.Category == "12" || xx.Category == "16" || xx.Category == "21" || xx.Category == "22" || xx.Category == "23" || xx.Category == "24").WithMessage("Client Emial ID Can't Be Empty");
            RuleFor(xx => xx.EmailID).Matches(@"^([a-zA-Z0-9_\-\.]+)@([a-zA-Z0-9_\-\.]+)\.([a-zA-Z]{2,5})$").WithMessage("Client Email ID is Not in Correct Format").When(xx => !String.IsNullOrEmpty(xx.EmailID));

            // There is no When guard here, so these checks run for every record, not only when ISD
            // has text.
            RuleFor(xx => xx.ISD).MaximumLength(14).MinimumLength(2).WithMessage("ISD Can Have Max 14 and Min 2 Character's").Matches(@"^[0-9]+$").WithMessage("ISD Can Have Only Number");
            RuleFor(xx => xx.STD).MaximumLength(10).MinimumLength(2).WithMessage("STD Can Have Max 10 and Min 2 character's").Matches(@"^[0-9]+$").WithMessage("STD Can Have Only Number");
            RuleFor(xx => xx.STD).NotEmpty().WithMessage("STD Can't Be Empty If Phone No is Not Empty").When(xx => !string.IsNullOrEmpty(xx.PhoneNo));
            RuleFor(xx => xx.PhoneNo).MaximumLength(60).MinimumLength(5).WithMessage("Phone Can Have Max 60 and Min 5 character's").Matches(@"^[0-9]+$").WithMessage("Phone Can Have Only Number").When(xx => !string.IsNullOrEmpty(xx.PhoneNo));
            // Together with the MobileNo rule below, this requires at least one of the two
            // numbers, and if both are empty both rules fail.
            RuleFor(xx => xx.PhoneNo).NotEmpty().When(xx => string.IsNullOrEmpty(xx.MobileNo));
            RuleFor(xx => xx.MobileNo).MaximumLength(10).MinimumLength(5).WithMessage("Mobile Can Have Max 10 and Min 5 character's").Matches(@"^[0-9]+$").WithMessage("Mobile Can Have Only Number").When(xx => !string.IsNullOrEmpty(xx.MobileNo));
            RuleFor(xx => xx.MobileNo).NotEmpty().When(xx => string.IsNullOrEmpty(xx.PhoneNo));
        }
    }
}
