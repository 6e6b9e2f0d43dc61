/*
 * Returns a token, a secret key and an error code, all as strings.
 */
namespace Dravonix.Models.Masters
{
    public class UserResponse
    {
        public string TokenValue { get; set; }
        public string SecretKey { get; set; }
        public string ErrorCode { get; set; }
    }
}
