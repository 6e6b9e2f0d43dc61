using System.Diagnostics.CodeAnalysis;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Has no members, so binding to it carries no data.
    /// </summary>
    public class MenuItem
    {
    }

}
