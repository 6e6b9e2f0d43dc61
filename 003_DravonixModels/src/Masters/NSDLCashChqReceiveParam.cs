/*
 * Extends OrionRequest with a single RowDetail string that is null until set.
 */
namespace Dravonix.Models.Masters
{
    public class NSDLCashChqReceiveParam : OrionRequest
    {
        public string RowDetail { get; set; }
    }
}
