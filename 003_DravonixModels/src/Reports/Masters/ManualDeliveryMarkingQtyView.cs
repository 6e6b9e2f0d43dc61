/*
 * Holds one tagged quantity line for manual delivery marking, with transaction, BenfDetail and
 * CounterDetail data. Every field, the date and quantity included, is a string.
 */
namespace Dravonix.Models.Reports.Masters
{
    public class ManualDeliveryMarkingQtyView
    {

        public string Tag { get; set; }
          public string TransactionDate { get; set; }
          public string TransactionType { get; set; }
          public string BenfDetail { get; set; }
          public string CounterDetail { get; set; }
          public string Narration { get; set; }
          public string Quantity { get; set; }


    }
}
