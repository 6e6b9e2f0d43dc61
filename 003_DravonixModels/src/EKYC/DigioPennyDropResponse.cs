/*
 * Holds a penny-drop outcome with match data and error fields.
 */
namespace Dravonix.Models.EKYC
{
    public class DigioPennyDropResponse
    {
        public string id { get; set; }
        /// <summary>
        /// verified and fuzzy_match_score are value types, so an absent value reads false and 0
        /// rather than null.
        /// </summary>
        public bool verified { get; set; }
        public string verified_at { get; set; }
        public string beneficiary_name_with_bank { get; set; }
        public int fuzzy_match_score { get; set; }
        public string error_msg { get; set; }
        public string error_code { get; set; }
        public string error_message { get; set; }
    }
}
