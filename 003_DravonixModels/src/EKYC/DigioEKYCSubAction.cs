/*
 * Describes one sub-action of an eKYC request with its status, nested DigioEKYCDetails and
 * face-match fields; every member except optional is a reference that stays null when unset.
 */
namespace Dravonix.Models.EKYC
{
    public class DigioEKYCSubAction
    {
        public string id { get; set; }
        public string type { get; set; }
        public string status { get; set; }
        public DigioEKYCDetails details { get; set; }
        public string sub_action_ref { get; set; }
        public string description { get; set; }
        public bool optional { get; set; }
        public string actioner { get; set; }
        public string input_data { get; set; }
        public string obj_analysis_status { get; set; }
        public string face_match_obj_type { get; set; }
        public string face_match_status { get; set; }
        /// <summary>
        /// Kept as raw text; no date parsing happens here.
        /// </summary>
        public string completed_at { get; set; }
    }
}
