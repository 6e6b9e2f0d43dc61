/*
 * Report templates built from CRRTemplate rows. Each row gives a FieldName, DisplayName and
 * SerialNo, with optional WhereText and OrderBy. CRRField rows list field names.
 * CRRTemplateAndFields carries two template lists and one field list for a single exchange of
 * data.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Masters
{
    public class CRRTemplateAndFields
    {
        /// <summary>
        /// All three lists start empty rather than null, so a view can bind to them or loop over
        /// them before any rows are added.
        /// </summary>
        public CRRTemplateAndFields()
        {
            turntemplate= new List<CRRTemplate>();
            turntemplate2= new List<CRRTemplate>();
            turnfield=new List<CRRField>();
        }

        public List<CRRTemplate> turntemplate { get; set; }
        public List<CRRTemplate> turntemplate2 { get; set; }
        public List<CRRField> turnfield { get; set; }
    }

    public class CRRTemplate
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

    public class CRRField
    {
        public string Fields { get; set; }
    }
}
