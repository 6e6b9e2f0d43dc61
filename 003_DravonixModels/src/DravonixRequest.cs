namespace Dravonix.Models
{
    /// <summary>
    /// The same base request as OrionRequest under its older name.
    /// </summary>
    public class DravonixRequest : OrionRequest
    {
    }
}
