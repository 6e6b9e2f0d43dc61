/*
 * Adds LogoRequired, which the constructor presets to "N" unless a caller overrides it.
 */
namespace Dravonix.Models.Request.Common;

public class FirmRequest : OrionRequest
{
    public FirmRequest()
    {
        LogoRequired = "N";
    }
    public string LogoRequired { get; set; }
}
