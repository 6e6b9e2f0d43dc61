/*
 * Validates a TradeUserMaster in two layers. Fixed per-property rules cover exchange, segment,
 * record type, CTCL ID and pro code. One object-level custom rule then applies checks that depend
 * on RecordType: a USERID record must carry a user ID and client code, while a VALIDUCI record
 * must carry a UCI code and leave the other identifiers empty. Failures from both layers are
 * collected in one result.
 */
using FluentValidation;
using Dravonix.Models.Masters;
using System;

namespace Dravonix.Models.MastersValidator
{
    public class TradeUserMasterValidation:AbstractValidator<TradeUserMaster>
    {
        public TradeUserMasterValidation()
        {
            RuleFor(xx => xx.ExchangeID).NotEmpty().WithMessage("ExchangeID Can't be Empty").
                  MaximumLength(20).WithMessage("ExchangeID Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.SegmentID).NotEmpty().WithMessage("SegmentID Can't be Empty").
                 MaximumLength(20).WithMessage("SegmentID Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.RecordType).NotEmpty().WithMessage("RecordeType Can't be Empty").
               MaximumLength(20).WithMessage("RecordeType Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.CTCLID).MaximumLength(20).WithMessage("CTCLID Can't Exceed the Limit of 20 Character's");

            RuleFor(xx => xx.ProCode).MaximumLength(20).WithMessage("Pro Code Can't Exceed the Limit of 20 Character's");
         
            // RuleFor(x => x) hands the whole object to Custom, so failures are added by hand,
            // with property names passed as strings to keep them keyed like the other rules.
            RuleFor(x => x).Custom((data, context) =>
              {
                  // The comparison is case-sensitive and null-safe: a RecordType of "userid" or
                  // null matches neither branch, and then this block adds nothing.
                  if ("USERID".Equals(data.RecordType))
                  {
                      // IsNullOrEmpty treats a whitespace-only UserID as present, unlike NotEmpty
                      // above, and the else-if gives an empty value one message, not two.
                      if (string.IsNullOrEmpty(data.UserID))
                      {
                          context.AddFailure("UserID", "UserID Can't be Empty");
                      }
                      else if (data.UserID.Length > 20)
                      {
                          context.AddFailure("UserID", "UserID Can't Exceed the Limit of 20 Character's");
                      }
                      if (string.IsNullOrEmpty(data.ClientCode))
                      {
                          context.AddFailure("ClientCode", "Account ID Can't be Empty");
                      }
                      else if (data.ClientCode.Length > 20)
                      {
                          context.AddFailure("ClientCode", "Account ID Can't Exceed the Limit of 20 Character's");
                      }
                  }
                  else if ("VALIDUCI".Equals(data.RecordType))
                  {
                      // Example: RecordType "VALIDUCI" with UserID "U1" and a null UCICode yields
                      // two failures, "UserID Should be Empty" and "UCICode Can't be Empty".
                      if (!string.IsNullOrEmpty(data.UserID))
                      {
                          context.AddFailure("UserID", "UserID Should be Empty");
                      }
                      if (!string.IsNullOrEmpty(data.ClientCode))
                      {
                          context.AddFailure("ClientCode", "Account ID Should be Empty");
                      }
                      if (!string.IsNullOrEmpty(data.CTCLID))
                      {
                          context.AddFailure("CTCLID", "CTCL ID Should be Empty");
                      }
                     if (!string.IsNullOrEmpty(data.ProCode))
                     {
                        context.AddFailure("ProCode", "Pro Code Should be Empty");
                     }
                           
                      if (string.IsNullOrEmpty(data.UCICode))
                      {
                          context.AddFailure("UCICode", "UCICode Can't be Empty");
                      }
                  }
                  
              });
        }
    }
}
