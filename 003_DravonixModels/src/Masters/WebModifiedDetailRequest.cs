/*
 * Extends OrionRequest with a nullable RequestDate and FromDate, with no defaults or checks.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class WebModifiedDetailRequest : OrionRequest
    {
        public DateTime? RequestDate
        {
            get;
            set;
        }
        public DateTime? FromDate
        {
            get;
            set;
        }
    }
}
