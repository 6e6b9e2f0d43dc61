/*
 * Request type with no properties; its explicit parameterless constructor does nothing, so every
 * instance carries no data beyond its type.
 */
namespace Dravonix.Models.Common
{
    public class VersionUpdateRequest
    {
        public VersionUpdateRequest() { }
    }
}
