/*
 * Base request holding only FirmID, which the derived request types here inherit.
 */
namespace Dravonix.Models.Request;

public class OrionRequest
{
    public string FirmID { get; set; }
}
