/*
 * Maps a push response JSON object with Newtonsoft.Json. Each attribute binds a lowercase key such
 * as push_id to its property, and NullValueHandling.Ignore skips null values instead of writing or
 * assigning them.
 */
using Newtonsoft.Json;

namespace Dravonix.Models.WhatsApp
{
    public class PickyAssistPushResponse
    {
        [JsonProperty(PropertyName = "status", NullValueHandling = NullValueHandling.Ignore)]
        public string Status { get; set; }
        [JsonProperty(PropertyName = "push_id", NullValueHandling = NullValueHandling.Ignore)]
        public string PushID { get; set; }
        [JsonProperty(PropertyName = "message", NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
    }
}
