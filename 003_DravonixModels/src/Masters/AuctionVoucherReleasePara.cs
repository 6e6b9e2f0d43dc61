/*
 * Adds an action type and a settlement number and type to whatever OrionRequest already carries.
 */
namespace Dravonix.Models.Masters
{
    public class AuctionVoucherReleasePara : OrionRequest
    {
        public string ActionType { get; set; }

        public string SettNo { get; set; }

        public string SettType { get; set; }
    }
}
