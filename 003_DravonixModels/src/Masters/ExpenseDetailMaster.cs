/*
 * Data holder for one expense charge rule, with validity dates, minimum, percent and maximum
 * charges, and jobbing and delivery buy and sell values plus an EOF variant of each.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class ExpenseDetailMaster
    {

        public string ExpenseID { get; set; }
        public string FirmID { get; set; }
        public string LinkExpenseID { get; set; }
        public string ApplyOn { get; set; }
        public string ClientCode { get; set; }
        /// <summary>
        /// Both dates are nullable, so either bound of the rule can be null.
        /// </summary>
        public DateTime? StartDate { get; set; }
        public DateTime? CloseDate { get; set; }
        /// <summary>
        /// ChargeMin, ChargePer and ChargeMax are independent nullable values; nothing here checks
        /// that the minimum stays at or below the maximum.
        /// </summary>
        public double? ChargeMin { get; set; }
        public double? ChargePer { get; set; }
        public double? ChargeMax { get; set; }
        public double? JobbingBuy { get; set; }
        public double? JobbingSell { get; set; }
        public double? DeliveryBuy { get; set; }
        public double? DeliverySell { get; set; }
        public double? JobbingBuyEOF { get; set; }
        public double? JobbingSellEOF { get; set; }
        public double? DeliveryBuyEOF { get; set; }
        public double? DeliverySellEOF { get; set; }

    }
}
