/*
 * Gathers three lists of manual delivery marking data. The constructor creates each list empty, so
 * callers can add rows at once, though a setter can still replace a list with null.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Reports.Masters
{
    public class ManualDeliveryMarkingDetail
    {
        public ManualDeliveryMarkingDetail()
        {
            deliveryMarkings = new List<ManualDeliveryMarking>();
            maualDeliveries = new List<MaualDeliveryMarkingView>();
            deliveryMarkingQtyViews = new List<ManualDeliveryMarkingQtyView>();
        }
        public List<ManualDeliveryMarking> deliveryMarkings { get; set; }
        public List<MaualDeliveryMarkingView> maualDeliveries { get; set; }
        public List<ManualDeliveryMarkingQtyView> deliveryMarkingQtyViews { get; set; }
    }
}
