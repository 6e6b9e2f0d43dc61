/*
 * Validates a special brokerage mapping record. Nine NotEmpty rules require its brokerage,
 * exchange, segment, slab, account-type, date and rounding fields, and a whole-object rule makes
 * AccountID mandatory for the MONTHLY brokerage code.
 */
using FluentValidation;
using System;
using Dravonix.Models.Masters;
using Dravonix.Utility;

namespace Dravonix.Models.MastersValidator
{
    public class SpecialBrokMappingValidation : AbstractValidator<SpecialBrokMapping>
    {
        public SpecialBrokMappingValidation()
        {
            // WithErrorCode stores each text as the failure's ErrorCode, and the ErrorMessage
            // stays FluentValidation's default NotEmpty message. For any of these fields that is
            // numeric or a date, NotEmpty also rejects the type's default value, such as 0.
            RuleFor(xx => xx.BrokerageCode).NotEmpty().WithErrorCode("Brokerage Code Can't Be Empty");
            RuleFor(xx => xx.ExchnageID).NotEmpty().WithErrorCode("Exchnage ID Can't Be Empty");
            RuleFor(xx => xx.SegmentID).NotEmpty().WithErrorCode("Segment ID Can't Be Empty");
            RuleFor(xx => xx.SlabID).NotEmpty().WithErrorCode("Slab ID Can't Be Empty");
            RuleFor(xx => xx.AccountType).NotEmpty().WithErrorCode("Account Type Can't Be Empty");
            RuleFor(xx => xx.StartDate).NotEmpty().WithErrorCode("Start Date Can't Be Empty");
            RuleFor(xx => xx.BrokerageUpToDec).NotEmpty().WithErrorCode("Brokerage UpTo Dec Can't Be Empty");
            RuleFor(xx => xx.BrokerageRoundFlag).NotEmpty().WithErrorCode("Brokerage Round Flag Can't Be Empty");
            RuleFor(xx => xx.RoundRupess).NotEmpty().WithErrorCode("Round Rupess Can't Be Empty");


            


            // Account Id Logic

            RuleFor(xx => xx).Custom((xx, context) =>
            {
                if (Util.IsNullOrEmpty(xx.BrokerageCode) == false)
                {
                    if (xx.BrokerageCode.Equals("MONTHLY"))
                    {
                        if (Util.IsNullOrEmpty(xx.AccountID))
                        {
                            context.AddFailure("AccountID", "Account ID Can't Be Empty if Brokerage Code is Monthly");
                        }

                    }
                }
            });
            
        }
    }
}
