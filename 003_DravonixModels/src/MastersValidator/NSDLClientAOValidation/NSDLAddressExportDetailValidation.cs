/*
 * Checks an NSDLAddressExportDetail with one whole-object rule that chooses its checks from the
 * Type code, or from Category when Type is null or empty. The two recognized Type groups and
 * Category "03" all require AddressType and AddressLine1. Any other non-empty Type, or a blank
 * Type with any other Category, adds no failures.
 */
using FluentValidation;
using Dravonix.Models.Masters.NSDLClientAO;

namespace Dravonix.Models.MastersValidator.NSDLClientAOValidation
{
    public class NSDLAddressExportDetailValidation : AbstractValidator<NSDLAddressExportDetail>
    {
        public NSDLAddressExportDetailValidation()
        {
            RuleFor(xx => xx).Custom((data, context) =>
            {
                if (!string.IsNullOrEmpty(data.Type))
                {
                    // Equals here is ordinal and case-sensitive on the exact code, so "1" or "01 "
                    // matches neither group and passes with no failures.
                    if (data.Type.Equals("01") || data.Type.Equals("04") || data.Type.Equals("07"))
                    {
                        if (string.IsNullOrEmpty(data.AddressType))
                        {
                            context.AddFailure("AddressType", "Address Type Can't Be Empty");
                        }
                        if (string.IsNullOrEmpty(data.AddressLine1))
                        {
                            context.AddFailure("AddressLine1", "Address Line 1 Can't Be Empty");
                            return;
                        }
                    }
                    else if (data.Type.Equals("02") || data.Type.Equals("05") || data.Type.Equals("08") || data.Type.Equals("09") || data.Type.Equals("10") || data.Type.Equals("18") || data.Type.Equals("16"))
                    {
                        if (string.IsNullOrEmpty(data.AddressType))
                        {
                            context.AddFailure("AddressType", "Address Type Can't Be Empty");
                        }
                        if (string.IsNullOrEmpty(data.AddressLine1))
                        {
                            context.AddFailure("AddressLine1", "Address Line 1 Can't Be Empty");
                            return;
                        }
                    }
                }
                else if (string.Equals(data.Category, "03"))
                {
                    // This is reached only when Type is null or empty, so a record with Type "01"
                    // and Category "03" follows the Type branch. The static string.Equals accepts
                    // a null Category without throwing.
                    if (string.IsNullOrEmpty(data.AddressType))
                    {
                        context.AddFailure("AddressType", "Address Type Can't Be Empty");
                    }
                    if (string.IsNullOrEmpty(data.AddressLine1))
                    {
                        context.AddFailure("AddressLine1", "Address Line 1 Can't Be Empty");
                    }
                }
            });
        }
    }
}
