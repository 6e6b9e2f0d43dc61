/*
 * Models an eSign request: DigioEKYCSignRequest carries the signers, file bytes and options, and
 * nests sign_coordinates, EStamp and SignatureVerification. SignatureVerification holds one
 * Identifier whose rules each hold conditions, forming a tree of retry settings, operations and
 * field matches. sign_coordinates, EStamp and tags each wrap one string preset to a placeholder
 * literal.
 */
using System.Collections.Generic;


namespace Dravonix.Models.EKYC
{
    public class DigioEKYCSignRequest
    {
        /// <summary>
        /// Null until assigned, so code that adds signers must create the list first.
        /// </summary>
        public List<Signers> signers { get; set; }
        public int expire_in_days { get; set; }
        public string display_on_page { get; set; }
        public bool notify_signers { get; set; }
        public bool send_sign_link { get; set; }
        public string file_name { get; set; }
        /// <summary>
        /// If serialized to JSON by System.Text.Json or Json.NET, these raw bytes become a base64
        /// string.
        /// </summary>
        public byte[] file_data { get; set; }
        public sign_coordinates sign_coordinates { get; set; }
        /// <summary>
        /// Typed EStamp, the single-string wrapper, not the estamp_request class declared below.
        /// </summary>
        public EStamp estamp_request { get; set; }
        public SignatureVerification signature_verification { get; set; }
    }

    public class sign_coordinates
    {
        /// <summary>
        /// A new instance reports the literal "sign_coordinates_value" until the setter replaces
        /// it.
        /// </summary>
        private string _sign_coordinates_value = "sign_coordinates_value";
        public string sign_coordinates_value
        {
            get { return _sign_coordinates_value; }
            set
            {
                _sign_coordinates_value = value;
            }
        }
        
    }

    public class EStamp
    {
        private string _estamp_request = "estamp_request";
        public string estamp_request
        {
            get { return _estamp_request; }
            set
            {
                _estamp_request = value;
            }
        }
    }


    public class Signers
    {
        public string identifier { get; set; }
        public string name { get; set; }
        public string sign_type { get; set; }
        public string reason { get; set; }
    }

    /// <summary>
    /// Groups a tags wrapper with sign-page and note fields, all strings.
    /// </summary>
    public class estamp_request
    {
        public tags tags { get; set; }
        public string sign_on_page { get; set; }
        public string note_content { get; set; }
        public string note_on_page { get; set; }
    }

    public class tags
    {
        private string _tags_value = "tags_value";
        public string tags_value
        {
            get { return _tags_value; }
            set
            {
                _tags_value = value;
            }
        }
    }

    public class SignatureVerification
    {
        /// <summary>
        /// Holds the single Identifier; a name-based serializer emits this property name exactly as
        /// written.
        /// </summary>
        public Identifier _identifier_vlaue { get; set; }

        
    }
    public class Identifier
    {
        /// <summary>
        /// abort_on_fail and max_attempt default to false and 0 when not set.
        /// </summary>
        public bool abort_on_fail { get; set; }
        public int max_attempt { get; set; }

        public List<Rule> rules { get; set; }

    }
    public class Rule
    {

        public string operation { get; set; }

        public List<Condition> conditions { get; set; }


    }
    public class Condition
    {
        public string field { get; set; }
        public string match_type { get; set; }
        public string value { get; set; }
    }
}
