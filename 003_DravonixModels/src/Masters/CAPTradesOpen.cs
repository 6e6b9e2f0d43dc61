/*
 * Adds trade fields to OrionRequest. Every added date and number is nullable, so an unset trade
 * date, quantity or price reads as null.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CAPTradesOpen : OrionRequest
    {
        public DateTime? Tradedate { get; set; }
        public string ScripCode { get; set; }
        public double? QTY { get; set; }
        public double? Price { get; set; }
        public string RefNo { get; set; }
        public string BuySellInd { get; set; }
    }
}
