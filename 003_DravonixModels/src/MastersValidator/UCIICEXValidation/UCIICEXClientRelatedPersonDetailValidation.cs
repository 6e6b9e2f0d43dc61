/*
 * Validates a related-person record with FluentValidation. It caps the lengths of the name, client
 * ID, relationship fields and OtherMember whenever they are filled, and restricts OtherMember to a
 * single Y or N flag. Every check skips empty values, so none of these fields is required.
 */
using System;
using FluentValidation;
using Dravonix.Models.Masters.UCIICEXMaster;

namespace Dravonix.Models.MastersValidator.UCIICEXValidation
{
    public class UCIICEXClientRelatedPersonDetailValidation:AbstractValidator<UCIICEXClientRelatedPersonDetail>
    {
        public UCIICEXClientRelatedPersonDetailValidation() {

            // The When guard lets a null or empty name through without error.
            RuleFor(xx => xx.Name).MaximumLength(200).When(xx =>!string.IsNullOrEmpty(xx.Name)).WithMessage("Name Can Have Max 200 Charater's");

            RuleFor(xx => xx.ClientID).MaximumLength(10).When(xx => !string.IsNullOrEmpty(xx.ClientID)).WithMessage("Client ID Can Have Max 10 Charater's");

            RuleFor(xx => xx.Relationship).MaximumLength(30).When(xx =>!string.IsNullOrEmpty(xx.Relationship)).WithMessage("Relationship Can Have Max 30 Charater's");

            RuleFor(xx => xx.RelationshipCode).MaximumLength(30).When(xx => !string.IsNullOrEmpty(xx.RelationshipCode)).WithMessage("Relationship Code Can Have Max 30 Charater's");

            RuleFor(xx => xx.OtherMember).MaximumLength(1).When(xx => !string.IsNullOrEmpty(xx.OtherMember)).WithMessage("Other Member Can Have Max 1 Charater's");
            // A case-sensitive check on the flag. "y" fails only here, while "YES" fails both this
            // rule and the one-character cap above, giving two errors for the same field.
            RuleFor(xx => xx).Custom((data, context) => {

                if (!string.IsNullOrEmpty(data.OtherMember))
                {
                    if (!(data.OtherMember.Equals("N") || data.OtherMember.Equals("Y")))
                    {
                        context.AddFailure("OtherMember", "Other Member Have Wrong Value");
                    }
                }

            });

        }
    }

   
}
