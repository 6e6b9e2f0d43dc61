/*
 * The same template-and-fields structure for a second report. TurnBrokTemplate rows hold a
 * FieldName, DisplayName and SerialNo, with optional WhereText and OrderBy. TurnBrokField rows
 * list field names. TurnBrokTemplateAndFields carries two template lists and one field list. Both
 * template lists are typed TurnBrokTemplate.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Masters
{
    public class TurnBrokTemplateAndFields
    {
        /// <summary>
        /// The lists start empty rather than null, so callers can add to them or enumerate them
        /// without a null check.
        /// </summary>
        public TurnBrokTemplateAndFields()
        {
            turntemplate = new List<TurnBrokTemplate>();
            turntemplate2 = new List<TurnBrokTemplate>();
            turnfield = new List<TurnBrokField>();
        }
        
        public List<TurnBrokTemplate> turntemplate { get; set; }
        public List<TurnBrokTemplate> turntemplate2 { get; set; }
        public List<TurnBrokField> turnfield { get; set; }
    }

    public class TurnBrokTemplate
    {
        public string FirmID { get; set; }
        public string TemplateName { get; set; }
        public string SerialNo { get; set; }
        public string FieldName { get; set; }
        public string DisplayName { get; set; }
        public string Delete { get; set; }
        public string WhereText { get; set; }
        public string OrderBy { get; set; }
    }

    /// <summary>
    /// Same shape as TurnBrokTemplate without WhereText and OrderBy. It has its own type, so values
    /// move between the two classes only by copying each property.
    /// </summary>
    public class TurnBrokTemplate2
    {
        public string FirmID { get; set; }
        public string TemplateName { get; set; }
        public string SerialNo { get; set; }
        public string FieldName { get; set; }
        public string DisplayName { get; set; }
        public string Delete { get; set; }

    }

    public class TurnBrokField
    {
        public string Fields { get; set; }
    }


}
