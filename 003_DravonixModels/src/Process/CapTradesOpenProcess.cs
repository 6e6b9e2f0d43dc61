/*
 * Adds a target DPID and client ID to the inherited FirmID.
 */
using Dravonix.Models.Request;

namespace Dravonix.Models.Process;

public class CapTradesOpenProcess : OrionRequest
{
    public string ToDPID { get; set; }
    public string ToClientID { get; set; }
}
