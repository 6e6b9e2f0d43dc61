/*
 * Validates a client bank detail record with FluentValidation. Bank name, address and account
 * number each get a length cap that is checked only when the field is filled. Each field also gets
 * a whole-record rule that requires it when the client type is exactly "I" or "NI". All rules are
 * declared in the constructor, and the validator reports every failure it finds.
 */
using System;
using FluentValidation;
using Dravonix.Models.Masters.UCIBSEMaster;

namespace Dravonix.Models.MastersValidator.UCIBSEValidation
{
    public class UCIBSEClientBankValidation:AbstractValidator<UCIBSEClientBankDetail>
    {
        public UCIBSEClientBankValidation() {

            RuleFor(xx => xx.BankName).MaximumLength(50).When(xx => !string.IsNullOrEmpty(xx.BankName)).WithMessage("Bank Name Can Have Max 50 Character's");

            // This runs on the whole record because the requirement depends on ClientType.
            // AddFailure keys the error to BankName so it shows against that field.
            RuleFor(xx => xx).Custom((data, context) => {
                if (!string.IsNullOrEmpty(data.ClientType))
                {
                    // Equals is ordinal and case-sensitive, so "i", "ni", any other code or an
                    // empty ClientType leaves the bank fields optional.
                    if (data.ClientType.Equals("I") || data.ClientType.Equals("NI"))
                    {
                        if (string.IsNullOrEmpty(data.BankName))
                        {
                            context.AddFailure("BankName", "Bank Name Can't Be Empty if Client Type is INDIVIDUAL Or NON-INDIVIDUALS");
                        }

                    }
                }
            });

            RuleFor(xx => xx.BankAddress).MaximumLength(150).When(xx => !string.IsNullOrEmpty(xx.BankAddress)).WithMessage("Bank Address Can Have Max 150 Character's");

            // Same pattern as the bank name requirement, paired with the 150-character address cap
            // above.
            RuleFor(xx => xx).Custom((data, context) => {
                if (!string.IsNullOrEmpty(data.ClientType))
                {
                    if (data.ClientType.Equals("I") || data.ClientType.Equals("NI"))
                    {
                        if (string.IsNullOrEmpty(data.BankAddress))
                        {
                            context.AddFailure("BankAddress", "Bank Address Can't Be Empty if Client Type is INDIVIDUAL Or NON-INDIVIDUALS");
                        }

                    }
                }
            });

            RuleFor(xx => xx.BankAccountNo).MaximumLength(20).When(xx => !string.IsNullOrEmpty(xx.BankAccountNo)).WithMessage("Bank Account No Can Have Max 20 Character's");

            // Same pattern again for the account number, which the line above caps at 20
            // characters.
            RuleFor(xx => xx).Custom((data, context) => {
                if (!string.IsNullOrEmpty(data.ClientType))
                {
                    if (data.ClientType.Equals("I") || data.ClientType.Equals("NI"))
                    {
                        if (string.IsNullOrEmpty(data.BankAccountNo))
                        {
                            context.AddFailure("BankAccountNo", "Bank Account No Can't Be Empty if Client Type is INDIVIDUAL Or NON-INDIVIDUALS");
                        }

                    }
                }
            });

        }
    }
}
