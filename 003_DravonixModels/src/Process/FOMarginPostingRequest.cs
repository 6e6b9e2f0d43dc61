/*
 * Selects a derivatives margin posting by firm, trade date, exchange and segment.
 */
using System;
using FluentValidation;
using System.Diagnostics.Eventing.Reader;

namespace Dravonix.Models.Process
{
    public class FOMarginPostingRequest
    {
        public string FirmID { get; set; }
        public DateTime? TradeDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }

    }
}
