/*
 * Pairs a client code with status text; RequestStatusJSON is never parsed in this class.
 */
namespace Dravonix.Models.Masters
{
    public class CAOMCAOModificationSubStatus
    {
        public string ClientCode { get; set; }

        public string RequestStatusJSON { get; set; }
    }
}
