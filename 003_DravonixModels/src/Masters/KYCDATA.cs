namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Has no members, so it carries no data until some are added.
    /// </summary>
    public class KYCDATA
    {
    }
}
