/*
 * Stores, with TokenNo and PANNo, byte-array payloads for an access-token exchange and a request
 * exchange, each in plain, ENC and response forms, plus a string Status and StatusJSON bytes.
 */
namespace Dravonix.Models.OrionEKYC
{
    public class OnlineEKYCSMCDetail
    {
        public string TokenNo { get; set; }
        public string PANNo { get; set; }
        public byte[] AccessTokenReq { get; set; }
        public byte[] AccessTokenENC { get; set; }
        public byte[] AccessTokenRes { get; set; }
        public byte[] RequestBody { get; set; }
        public byte[] RequestBodyENC { get; set; }
        public byte[] RequestRes { get; set; }
        public byte[] RequestResJSON { get; set; }
        public string Status { get; set; }
        public byte[] StatusJSON { get; set; }
    }
}
