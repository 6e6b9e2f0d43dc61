/*
 * Declares the request model for a debtor/creditor list report, which inherits from
 * Masters.Status, and a two-field response. It also holds a FluentValidation rule set that
 * requires an as-on date on DebtorCreditorsListRequest.
 */
using System;

namespace Dravonix.Models.Reports.Financial
{
    using MastersValidator;
    using Models;

    public class DPMDebtorCreditorsListRequest : global::Dravonix.Models.Masters.Status
    {
        public string AccountCode { get; set; }


        public string AccountName { get; set; }


        /// <summary>
        /// This is nullable, so a request can omit the date; nothing in this class requires it.
        /// </summary>
        public DateTime? AsOnDate { get; set; }


        public string AccountBalType { get; set; }


        public decimal? BuyingRate { get; set; }


        public decimal? HaircutValue { get; set; }


        public decimal? Performance { get; set; }


        public decimal? MTMLossAdj { get; set; }


        public decimal? HoldingValue { get; set; }


        public decimal? FundsCredted { get; set; }


        #region Fatch  From       MstBankBranch

        public string BranchID { get; set; }


        public string BankName { get; set; }


        public string BankBranch { get; set; }


        public string DPM { get; set; }
        #endregion

        #region Fatch  From       MstVoucherPolicyMaster
        public string Policy { get; set; }

        #endregion

        public string MainSecurity { get; set; }
    }

    public class DebtorCreditorResponse
    {
        public string AccountCode { get; set; }

        public string AccountName { get; set; }


    }
}

namespace Dravonix.Models.MastersValidator
{
    using FluentValidation;
    using Reports.Financial;

    /// <summary>
    /// NotEmpty rejects a null or missing AsOnDate with the message shown, and this is the only
    /// rule applied to the request.
    /// </summary>
    public class DebtorsCreditorsListValidation : AbstractValidator<DebtorCreditorsListRequest>
    {
        public DebtorsCreditorsListValidation()
        {
            RuleFor(xx => xx.AsOnDate).NotEmpty().WithMessage("As On Date Can't Be Empty");
        }
    }
}
