/*
 * Generic reply: an integer code, a message, an untyped object payload that callers must cast, and
 * a redirect URL.
 */
namespace Dravonix.Models.Response;

public class AppResponse
{
    public int ResponseCode { get; set; }

    public string ResponseMessage { get; set; }
    
    public object ResponseValue { get; set; }

    public string RedirectUrl { get; set; }
}
