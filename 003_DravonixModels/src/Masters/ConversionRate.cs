/*
 * A rate entry for one firm, date and currency type; CurrDate and CurrRate are nullable, so an
 * unset value is null, not zero.
 */
namespace Dravonix.Models.Masters
{
    using System;

    public class ConversionRate 
    {
        public string FirmID { get; set; }
        public DateTime? CurrDate { get; set; }

        public string CurrType { get; set; }

        public double? CurrRate { get; set; }
    }
}
