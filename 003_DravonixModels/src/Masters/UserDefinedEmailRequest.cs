/*
 * Request naming a template and an optional report date.
 */
using System;

namespace Dravonix.Models.Masters
{
 public class UserDefinedEmailRequest : OrionRequest
    {
        public string TemplateID { get; set; }
        public DateTime? ReportDate { get; set; }
    }
}
