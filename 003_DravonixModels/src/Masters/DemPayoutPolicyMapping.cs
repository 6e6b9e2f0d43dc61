/*
 * Carries the link between a payout policy and an account as a WCF data contract, and holds the
 * FluentValidation rules for that link and for the DempayoutPolicy type. The model can be built
 * empty or filled from a DataRow. Only PolicyID, AccountType and AccountID come from the row; the
 * caller must set the two Old properties directly. The validators are separate from the model and
 * run only when a caller invokes them.
 */
using System.Data;
using System.Runtime.Serialization;

namespace Dravonix.Models.Masters
{
    using MastersValidator;
    /// <summary>
    /// Defines the <see cref="DemPayoutPolicyMapping" />
    /// </summary>
    [DataContract]
    public class DemPayoutPolicyMapping
    {
        public DemPayoutPolicyMapping()
        {
        }

        /// <summary>
        /// Each column is read only if the row's table contains it. A result set without, say,
        /// AccountID leaves that property null instead of throwing. A column that is present but
        /// holds DBNull becomes an empty string through ToString.
        /// </summary>
        public DemPayoutPolicyMapping(DataRow rdr)
        {
            if (rdr.Table.Columns.Contains("PolicyID")) PolicyID = rdr["PolicyID"].ToString();
            if (rdr.Table.Columns.Contains("AccountType")) AccountType = rdr["AccountType"].ToString();
            if (rdr.Table.Columns.Contains("AccountID")) AccountID = rdr["AccountID"].ToString();
        }

        /// <summary>
        /// Gets or sets the PolicyID
        /// </summary>
        [DataMember]
        public string PolicyID { get; set; }

        /// <summary>
        /// Gets or sets the AccountType
        /// </summary>
        [DataMember]
        public string AccountType { get; set; }

        /// <summary>
        /// Gets or sets the AccountID
        /// </summary>
        [DataMember]
        public string AccountID { get; set; }

        /// <summary>
        /// The DataRow constructor never reads OldAccountType or OldAccountID, so both stay null
        /// unless assigned directly.
        /// </summary>
        [DataMember]
        public string OldAccountType { get; set; }

        [DataMember]
        public string OldAccountID { get; set; }
    }
}

namespace Dravonix.Models.MastersValidator
{
    using FluentValidation;
    using Masters;

    public class DemPayoutPolicyMappingValidation : AbstractValidator<DemPayoutPolicyMapping>
    {
        public DemPayoutPolicyMappingValidation()
        {
            // NotEmpty fails on null, empty and whitespace strings, so a PolicyID read from a
            // DBNull column ("") fails here. AccountID has only a length cap, so an empty
            // AccountID passes.
            RuleFor(xx => xx.PolicyID).NotEmpty().WithMessage("Policy ID Can't Be Empty").MaximumLength(20).WithMessage("Policy ID Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.AccountType).NotEmpty().WithMessage("Account Type Can't Be Empty").MaximumLength(20).WithMessage("Account Type Can't Exceed the Limit of 20 Character's");
            RuleFor(xx => xx.AccountID).MaximumLength(20).WithMessage("Account ID Can't Exceed the Limit of 20 Character's");
        }
    }

    public class DempayoutPolicyValidation : AbstractValidator<DempayoutPolicy>
    {
        public DempayoutPolicyValidation()
        {
            RuleFor(xx => xx.PolicyID).NotEmpty().WithMessage("Policy ID Can't Be Empty").MaximumLength(20).WithMessage("Policy ID Can't Exceed the Limit of 20 Characters");
            RuleFor(xx => xx.PolicyName).NotEmpty().WithMessage("Policy Name Can't Be Empty").MaximumLength(100).WithMessage("Policy Name Can't Exceed the Limit of 100 Character's");
            RuleFor(xx => xx.LedgerBalance).NotEmpty().WithMessage("Ledger Balance Can't Be Empty");
            RuleFor(xx => xx.IncludeMargin).NotEmpty().WithMessage("Include Margin Can't Be Empty");
            RuleFor(xx => xx.BeneficiaryHolding).NotEmpty().WithMessage("Ben Holding Can't Be Empty");
            RuleFor(xx => xx.Hairecut).NotEmpty().WithMessage("HairCut Can't Be Empty");
            RuleFor(xx => xx.NegativeHolding).NotEmpty().WithMessage("Negative Holding Can't Be Empty");
            RuleFor(xx => xx.UnreleaseVoucher).NotEmpty().WithMessage("Unrelease Voucher Can't Be Empty");
            RuleFor(xx => xx.FutureDebit).NotEmpty().WithMessage("Future Debit Can't Be Empty");
        }
    }
}
