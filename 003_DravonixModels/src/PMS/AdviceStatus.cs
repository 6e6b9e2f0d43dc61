/*
 * Advice stages numbered from 1, so no member has the default value 0.
 */
namespace Dravonix.Models.PMS
{
    /// <summary>
    /// The advice status.
    /// </summary>
    public enum AdviceStatus
    {
        Created = 1,
        Advice = 2,
        Approved = 3,
        Rejected = 4,
        Settled = 5,
        PartialSettled = 6,
        Cancelled = 7
    }
}
